/*
 * Applies a light or dark color scheme, chosen by the saved darkTheme setting, and a fixed UI
 * font. The colors are read from the setting on every call, so calling setForm or setMenuTheme
 * again after the setting changes recolors the window. Both walk recursively: controls through
 * their children, and menus through the drop-down of each item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sysfontbold
{
    static class Theme
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        const string uiFontName = "Segoe UI";
        const float formFontSize = 10f;
        const float menuFontSize = 11f;

        static Color backColor { get { return savedSettings.darkTheme ? Color.FromArgb(32, 32, 32) : Color.FromArgb(240, 240, 240); } }
        static Color foreColor { get { return savedSettings.darkTheme ? Color.White : Color.Black; } }

        public static void setForm(Form form)
        {
            setAllControls(form);
        }

        public static void setAllControls(Control control)
        {
            control.BackColor = backColor;
            control.ForeColor = foreColor;
            // Link labels draw their links in LinkColor rather than ForeColor, so that is set too.
            if (control is LinkLabel) (control as LinkLabel).LinkColor = foreColor;
            foreach (Control child in control.Controls) setAllControls(child);
        }

        public static void setMenuTheme(ToolStrip toolStrip)
        {
            toolStrip.BackColor = backColor;
            toolStrip.ForeColor = foreColor;
            foreach (ToolStripItem item in toolStrip.Items) setMenuItem(item);
        }

        static void setMenuItem(ToolStripItem item)
        {
            item.BackColor = backColor;
            item.ForeColor = foreColor;
            if (item is ToolStripDropDownItem) setMenuTheme((item as ToolStripDropDownItem).DropDown);
        }

        public static void setFontSize(Control control)
        {
            // Child controls that have no font of their own inherit this one.
            control.Font = new Font(uiFontName, formFontSize);
        }

        public static Font getFont(Control control)
        {
            return new Font(control.Font.FontFamily, menuFontSize);
        }

        public static Color addGreyLevel(Color color, int level)
        {
            // Adds level to each color channel, clamps it to 0 to 255 and keeps alpha; e.g. (250,
            // 10, 128) with +20 gives (255, 30, 148), and a negative level darkens.
            return Color.FromArgb(color.A, Math.Max(0, Math.Min(255, color.R + level)), Math.Max(0, Math.Min(255, color.G + level)), Math.Max(0, Math.Min(255, color.B + level)));
        }
    }
}
