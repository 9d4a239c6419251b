/*
 * xUnit tests that drive Form1, FormIconSpacing and ClassFontChange through their buttons and
 * menus, then read the live system metrics to check the result. Each test starts from resetAll, in
 * which the menu font is Segoe UI at weight 400, slot 1 is DejaVu Serif and slot 2 is DejaVu Sans
 * Mono. Other tests check the exit restore and the backup and restore of the WindowMetrics
 * registry key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static sysfontbold.Tests.TestHelper;

namespace sysfontbold.Tests
{
    public class FontChangeTests
    {
        public FontChangeTests() { resetAll(); }

        /// <summary>
        /// Converts a Font to a LOGFONT through Font.ToLogFont, so expected heights come from the
        /// same conversion path the application uses.
        /// </summary>
        static LOGFONT logFontOf(Font font)
        {
            LOGFONT logFont = new LOGFONT();
            font.ToLogFont(logFont);
            return logFont;
        }

        [Fact]
        public void SlotButtonAppliesTheSlotFontToAllSystemFonts()
        {
            Form1 form = startForm1();
            try
            {
                Assert.Equal("Segoe UI", metrics().lfMenuFont.lfFaceName);
                get<ToolStripDropDownButton>(form, "toolStripProfile1").PerformClick();
                NONCLIENTMETRICS ncm = metrics();
                // All six fonts must change, the icon font from ICONMETRICS included.
                foreach (LOGFONT logFont in new[] { ncm.lfCaptionFont, ncm.lfMenuFont, ncm.lfMessageFont, ncm.lfSMCaptionFont, ncm.lfStatusFont, ClassFontChange.getICONMETRICS().lfFont })
                {
                    Assert.Equal("DejaVu Serif", logFont.lfFaceName);
                }
                Assert.StartsWith("DejaVu Serif - ", savedSettings.lastMenuFont);
            }
            finally { close(form); }
        }

        [Fact]
        public void IncreaseButtonAppliesOnePointMore()
        {
            Form1 form = startForm1();
            try
            {
                get<ToolStripDropDownButton>(form, "toolStripIncrease").PerformClick();
                // Expected size is the current menu size rounded to whole points, plus 1.
                Font expected = new Font(SystemFonts.MenuFont.Name, (int)Math.Round(SystemFonts.MenuFont.SizeInPoints) + 1);
                Assert.Equal(logFontOf(expected).lfHeight, metrics().lfMenuFont.lfHeight);
            }
            finally { close(form); }
        }

        [Fact]
        public void BoldButtonSwitchesToBold()
        {
            Form1 form = startForm1();
            try
            {
                Assert.Equal(400, metrics().lfMenuFont.lfWeight);
                get<ToolStripDropDownButton>(form, "toolStripBold").PerformClick();
                Assert.Equal(700, metrics().lfMenuFont.lfWeight);
            }
            finally { close(form); }
        }

        [Fact]
        public void ApplySavedFontMenuAppliesTheSavedProfile()
        {
            // The saved profile "DejaVu Sans Mono - 14 - 1" must yield that face at 14 points and
            // weight 700.
            savedSettings.savedFont = "DejaVu Sans Mono - 14 - 1";
            savedSettings.lastMenuFont = "DejaVu Serif - 12 - 0";
            savedSettings.restoreFontsExit = savedSettings.startWithRecent = true;
            Form1 form = startForm1();
            try
            {
                get<ToolStripMenuItem>(form, "savedFontMenu").PerformClick();
                LOGFONT menuFont = metrics().lfMenuFont;
                Assert.Equal("DejaVu Sans Mono", menuFont.lfFaceName);
                Assert.Equal(700, menuFont.lfWeight);
                Assert.Equal(logFontOf(new Font("DejaVu Sans Mono", 14, FontStyle.Bold)).lfHeight, menuFont.lfHeight);

                //the start font: the last used font, applied at the start
                ToolStripMenuItem applyMenu = get<ToolStripMenuItem>(form, "applyMenu");
                // The Apply menu must open first, since its opening handler is where the
                // start-font item is reached from.
                call(form, typeof(Form1), "applyMenu_DropDownOpening", applyMenu, EventArgs.Empty);
                get<ToolStripMenuItem>(form, "startFontMenu").PerformClick();
                Assert.Equal("DejaVu Serif", metrics().lfMenuFont.lfFaceName);
            }
            finally { close(form); }
        }

        [Fact]
        public void HotkeyMessageForFont2AppliesSlot2()
        {
            Form1 form = startForm1();
            try
            {
                // Message 0x0312 with wParam 11 is passed straight to WndProc and must apply slot
                // 2.
                Message message = Message.Create(form.Handle, 0x0312, (IntPtr)11, IntPtr.Zero);
                call(form, typeof(Form1), "WndProc", message);
                Assert.Equal("DejaVu Sans Mono", metrics().lfMenuFont.lfFaceName);
            }
            finally { close(form); }
        }

        [Fact]
        public void ResizeNowRaisesTheTitleHeightToTheMinimum()
        {
            Form1 form = startForm1();
            try
            {
                ToolStripMenuItem titleMinimumMenu = get<ToolStripMenuItem>(form, "titleMinimumMenu");
                call(form, typeof(Form1), "titleMinimumMenu_DropDownOpening", titleMinimumMenu, EventArgs.Empty);
                // Five items, one per HeightEnum value, and Default is checked while the minimum
                // is unset.
                Assert.Equal(5, titleMinimumMenu.DropDownItems.Count);
                Assert.True(((ToolStripMenuItem)titleMinimumMenu.DropDownItems[0]).Checked);
                titleMinimumMenu.DropDownItems[(int)HeightEnum.Size4].PerformClick();
                Assert.Equal((int)HeightEnum.Size4, savedSettings.titleMinimum);

                get<ToolStripMenuItem>(form, "recalcSizesMenu").PerformClick();
                NONCLIENTMETRICS ncm = metrics();
                // Size4 is 34 px, so both title heights are raised to it; the menu minimum is
                // still Default, so the menu height keeps its backup value.
                Assert.Equal(34, ncm.iCaptionHeight);
                Assert.Equal(34, ncm.iSMCaptionHeight);
                Assert.Equal(ClassFontChange.getBackupSizes(false)[(int)SizeEnum.MenuHeight], ncm.iMenuHeight);
            }
            finally { close(form); }
        }

        [Fact]
        public void ScrollbarSizeApplyWritesTheScrollBarSizes()
        {
            FormIconSpacing formIconSpacing = new FormIconSpacing();
            formIconSpacing.Show();
            try
            {
                get<NumericUpDown>(formIconSpacing, "nudWidth").Value = 25;
                get<NumericUpDown>(formIconSpacing, "nudHeight").Value = 30;
                get<Button>(formIconSpacing, "btnApply").PerformClick();
                // The form's Apply button writes the width and height into the scroll bar metrics.
                Assert.Equal(25, metrics().iScrollWidth);
                Assert.Equal(30, metrics().iScrollHeight);
            }
            finally { close(formIconSpacing); }
        }

        [Fact]
        public void ExitRestoresTheBackedUpFontsWhenRestoreOnExitIsOn()
        {
            savedSettings.restoreFontsExit = true;
            Form1 form = startForm1();
            get<ToolStripDropDownButton>(form, "toolStripProfile1").PerformClick();
            Assert.Equal("DejaVu Serif", metrics().lfMenuFont.lfFaceName);
            close(form);
            // With restore-on-exit on, closing puts back the backed-up menu font and icon font.
            Assert.Equal("Segoe UI", metrics().lfMenuFont.lfFaceName);
            Assert.Equal("Segoe UI", ClassFontChange.getICONMETRICS().lfFont.lfFaceName);
        }

        [Fact]
        public void ExitKeepsTheFontsWhenRestoreOnExitIsOff()
        {
            Form1 form = startForm1();
            get<ToolStripDropDownButton>(form, "toolStripProfile1").PerformClick();
            close(form);
            // With restore-on-exit off, the applied slot font stays after closing.
            Assert.Equal("DejaVu Serif", metrics().lfMenuFont.lfFaceName);
        }

        [Fact]
        public void RestoreRegistryWritesTheBackupIntoWindowMetrics()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Control Panel\Desktop\WindowMetrics", false);
            // With no backup file yet, restoreRegistry returns false; starting and closing Form1
            // creates the backup.
            Assert.False(ClassFontChange.restoreRegistry());
            Form1 form = startForm1();
            close(form);
            Assert.True(ClassFontChange.restoreRegistry());
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics"))
            {
                byte[] menuFont = (byte[])key.GetValue("MenuFont");
                Assert.Equal(92, menuFont.Length);
                // The MenuFont blob is 92 bytes long, with a height of -12 in its first four bytes
                // and the face name in the 64 bytes from offset 28.
                Assert.Equal(-12, BitConverter.ToInt32(menuFont, 0));
                Assert.Equal("Segoe UI", System.Text.Encoding.Unicode.GetString(menuFont, 28, 64).TrimEnd('\0'));
                // The heights are stored as negative twips: -330 is a 22 px caption height and
                // -285 a 19 px menu height.
                Assert.Equal("-330", key.GetValue("CaptionHeight"));
                Assert.Equal("-285", key.GetValue("MenuHeight"));
            }
        }

        [Fact]
        public void BackupIsTakenOnlyOnTheFirstStart()
        {
            Form1 form = startForm1();
            get<ToolStripDropDownButton>(form, "toolStripProfile1").PerformClick();
            close(form);
            form = startForm1();
            close(form);
            // A second start must not add a second backup, and the single file keeps the original
            // Segoe UI font, not the slot font applied in between.
            Assert.Single(Directory.GetFiles(ClassFontChange.dataFolder, "*.reg"));
            Assert.Equal("Segoe UI", ClassFontChange.getBackupLogfonts()[(int)FontTypeEnum.Menu].lfFaceName);
        }
    }
}
