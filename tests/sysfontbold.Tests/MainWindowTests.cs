/*
 * Exercises the main window's own controls: the font slot rows, the theme and always-on-top
 * buttons, autostart, the default slot's message and resetting settings. Each test starts Form1
 * from resetAll's state, drives it by PerformClick or by calling private handlers through
 * reflection, checks the window and savedSettings, and closes the form in finally. Tests that open
 * a modal FormMessage use withDialog so the blocking call can return.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static sysfontbold.Tests.TestHelper;

namespace sysfontbold.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests() { resetAll(); }

        [Fact]
        public void StartShowsFiveSlotsAndTheDefaultFontRow()
        {
            Form1 form = startForm1();
            try
            {
                Assert.True(form.Visible);
                TableLayoutPanel panel = get<TableLayoutPanel>(form, "fontLayoutPanel");
                // Five rows for the saved slots plus one for the default font; in each row the
                // child at index 2 shows the font name.
                Assert.Equal(6, panel.Controls.Count);
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal(savedSettings.fontNames[i], panel.Controls[i].Controls[2].Text);
                }
                Assert.Equal(ClassFontChange.defaultFont.Name, panel.Controls[5].Controls[2].Text);
            }
            finally { close(form); }
        }

        [Fact]
        public void ThemeButtonSwitchesDarkAndLight()
        {
            Form1 form = startForm1();
            try
            {
                // Kept so the second click must bring back exactly this color; GetBrightness
                // compares lightness, so the dark color must be lower.
                Color light = form.BackColor;
                get<ToolStripDropDownButton>(form, "toolStripTheme").PerformClick();
                Assert.True(savedSettings.darkTheme);
                Assert.NotEqual(light, form.BackColor);
                Assert.True(form.BackColor.GetBrightness() < light.GetBrightness());
                get<ToolStripDropDownButton>(form, "toolStripTheme").PerformClick();
                Assert.False(savedSettings.darkTheme);
                Assert.Equal(light, form.BackColor);
            }
            finally { close(form); }
        }

        [Fact]
        public void AutostartMenuWritesAndRemovesTheRunValue()
        {
            Form1 form = startForm1();
            try
            {
                ToolStripMenuItem othersMenu = get<ToolStripMenuItem>(form, "othersMenu");
                ToolStripMenuItem autostartMenu = get<ToolStripMenuItem>(form, "autostartMenu");
                // The handler is called directly, as opening the Others menu would, so
                // autostartMenu's check mark follows the registry before each click; the first
                // click turns autostart on because resetAll removed it.
                call(form, typeof(Form1), "othersMenu_DropDownOpening", othersMenu, System.EventArgs.Empty);
                autostartMenu.PerformClick();
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    // The Run value holds the quoted program path, then a space and
                    // Form1.autostartText.
                    Assert.EndsWith("\" " + Form1.autostartText, (string)key.GetValue("sysfontbold"));
                }
                call(form, typeof(Form1), "othersMenu_DropDownOpening", othersMenu, System.EventArgs.Empty);
                Assert.True(autostartMenu.Checked);
                autostartMenu.PerformClick();
                Assert.False(ClassAutostart.getAutostartInit());
            }
            finally { close(form); }
        }

        [Fact]
        public void DefaultSlotClickSaysItCannotBeChanged()
        {
            Form1 form = startForm1();
            try
            {
                TableLayoutPanel panel = get<TableLayoutPanel>(form, "fontLayoutPanel");
                // Row 5 is the default font row, whose label shows a message instead of the font
                // dialog.
                LinkLabel defaultLabel = (LinkLabel)panel.Controls[5].Controls[2];
                string caption = null, message = null;
                // Caption and text are copied out and the dialog closed, so the assertions run
                // after FontLabel_Click returns.
                withDialog(() => call(form, typeof(Form1), "FontLabel_Click", defaultLabel, System.EventArgs.Empty), dialog =>
                {
                    Assert.IsType<FormMessage>(dialog);
                    caption = dialog.Text;
                    message = dialog.Controls[0].Text;
                    dialog.Close();
                });
                Assert.Equal("Default font", caption);
                Assert.Equal("Not be changed", message);
            }
            finally { close(form); }
        }

        [Fact]
        public void TopButtonTogglesAlwaysOnTopAndReleasesTheOldIcon()
        {
            Form1 form = startForm1();
            try
            {
                ToolStripDropDownButton toolStripTop = get<ToolStripDropDownButton>(form, "toolStripTop");
                Image oldIcon = toolStripTop.Image;
                toolStripTop.PerformClick();
                Assert.True(form.TopMost);
                // Width on a disposed GDI+ image throws ArgumentException, so this proves the
                // toggle disposed the old icon.
                Assert.Throws<System.ArgumentException>(() => oldIcon.Width);
                toolStripTop.PerformClick();
                Assert.False(form.TopMost);
            }
            finally { close(form); }
        }

        [Fact]
        public void ResetSettingsAsksThenResetsAndCloses()
        {
            // Set before start so the reset's effect shows in darkTheme.
            savedSettings.darkTheme = true;
            Form1 form = startForm1();
            Form prompt = null;
            try
            {
                withDialog(() => get<ToolStripMenuItem>(form, "resetSettingsMenu").PerformClick(), dialog =>
                {
                    prompt = dialog;
                    Assert.IsType<FormMessage>(dialog);
                    // Setting DialogResult on a modal form closes it and answers OK to the prompt.
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.False(savedSettings.darkTheme);
                // After the reset the main window is closed, and the prompt has been disposed.
                Assert.False(form.Visible);
                Assert.True(prompt.IsDisposed);
            }
            finally { close(form); }
        }
    }
}
