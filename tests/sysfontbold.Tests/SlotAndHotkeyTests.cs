/*
 * Covers picking fonts for the five slots, through the font dialog and through a slot's
 * right-click menu, and how the hotkey settings change the shortcut shown beside each slot. Slot
 * rows are reached in fontLayoutPanel by index, with the name at child 2 and the shortcut at child
 * 3; savedSettings.fontNames and fontHistory are checked after each pick.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static sysfontbold.Tests.TestHelper;

namespace sysfontbold.Tests
{
    public class SlotAndHotkeyTests
    {
        public SlotAndHotkeyTests() { resetAll(); }

        /// <summary>
        /// Slot is the row index in fontLayoutPanel, 0 to 4 for the saved fonts.
        /// </summary>
        static LinkLabel slotLabel(Form1 form, int slot)
        {
            return (LinkLabel)get<TableLayoutPanel>(form, "fontLayoutPanel").Controls[slot].Controls[2];
        }

        [Fact]
        public void SlotClickFontDialogOkStoresTheChosenFamily()
        {
            Form1 form = startForm1();
            Form fontDialog = null;
            try
            {
                withDialog(() => call(form, typeof(Form1), "FontLabel_Click", slotLabel(form, 0), EventArgs.Empty), dialog =>
                {
                    fontDialog = dialog;
                    Assert.IsType<FormFontDialog>(dialog);
                    ComboBox comboFontName = get<ComboBox>(dialog, "comboFontName");
                    // The dialog opens on slot 0's font, DejaVu Serif from resetAll.
                    Assert.Equal("DejaVu Serif", comboFontName.SelectedItem);
                    comboFontName.SelectedItem = "DejaVu Sans Mono";
                    get<CheckBox>(dialog, "cbBold").Checked = true;
                    // The preview reads family, menu font size rounded to whole points, then pt
                    // and Bold; a 9-point menu font gives DejaVu Sans Mono 9pt Bold.
                    Assert.Equal("DejaVu Sans Mono " + (int)Math.Round(SystemFonts.MenuFont.SizeInPoints) + "pt Bold", get<Label>(dialog, "lbFontName").Text);
                    get<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Equal("DejaVu Sans Mono", savedSettings.fontNames[0]);
                Assert.Equal("DejaVu Sans Mono", slotLabel(form, 0).Text);
                Assert.Contains("DejaVu Sans Mono", savedSettings.fontHistory.Cast<string>());
                //disposed with the dialog: under Mono its finalizer crashes the program
                Assert.True(get<ToolStripTextBox>(fontDialog, "textBox1").IsDisposed);
            }
            finally { close(form); }
        }

        [Fact]
        public void SlotRightClickMenuOffersTheOtherSlotsAndPutsThePickInTheSlot()
        {
            // The slots become Serif followed by four Sans Mono, so once slot 0 also takes Sans
            // Mono every slot holds the same font.
            savedSettings.fontNames[2] = savedSettings.fontNames[4] = "DejaVu Sans Mono";
            Form1 form = startForm1();
            try
            {
                ContextMenuStrip ctxFontMenuStrip = get<ContextMenuStrip>(form, "ctxFontMenuStrip");
                LinkLabel label = slotLabel(form, 0);
                Point point = label.PointToScreen(new Point(5, 5));
                // lParam packs the screen point with Y in the high word and X in the low word,
                // e.g. (300, 200) gives 200 << 16 | 300; sending it through Control.WndProc opens
                // the menu as a real right-click would.
                Message rightClick = Message.Create(label.Handle, 0x007B, label.Handle, (IntPtr)((point.Y << 16) | point.X));
                call(label, typeof(Control), "WndProc", rightClick); //WM_CONTEXTMENU
                Assert.Equal(6, ctxFontMenuStrip.Items.Count);
                Assert.False(ctxFontMenuStrip.Items[0].Enabled);
                Assert.Equal("DejaVu Sans Mono", ctxFontMenuStrip.Items[1].Text);
                // Raises ItemClicked as a real click does; the menu is closed afterwards because
                // it was really shown.
                itemClicked(ctxFontMenuStrip, ctxFontMenuStrip.Items[1]);
                ctxFontMenuStrip.Close();
                Assert.Equal("DejaVu Sans Mono", savedSettings.fontNames[0]);
                Assert.Equal("DejaVu Sans Mono", slotLabel(form, 0).Text);

                //DejaVu Serif is left only in the history, below a separator: a click on the separator changes nothing
                call(label, typeof(Control), "WndProc", rightClick);
                Assert.IsType<ToolStripSeparator>(ctxFontMenuStrip.Items[6]);
                Assert.Equal("DejaVu Serif", ctxFontMenuStrip.Items[7].Text);
                itemClicked(ctxFontMenuStrip, ctxFontMenuStrip.Items[6]);
                ctxFontMenuStrip.Close();
                Assert.Equal("DejaVu Sans Mono", savedSettings.fontNames[0]);
            }
            finally { close(form); }
        }

        [Fact]
        public void ModifiersAndFontKeysChangeTheShortcutsShown()
        {
            Form1 form = startForm1();
            try
            {
                // Row 1 is the second slot, so its default shortcut uses F2 and, after choosing
                // the Num keys, Num2.
                Label shortcutLabel = (Label)get<TableLayoutPanel>(form, "fontLayoutPanel").Controls[1].Controls[3];
                Assert.Equal("[Alt + Control + Shift + F2]", shortcutLabel.Text);
                get<ToolStripMenuItem>(form, "shiftAltMenu").PerformClick();
                get<ToolStripMenuItem>(form, "num1Num6Menu").PerformClick();
                Assert.Equal("[Shift + Alt + Num2]", shortcutLabel.Text);
                // This click hides the shortcuts, leaving the label empty.
                get<ToolStripMenuItem>(form, "showHotKeysMenu").PerformClick();
                Assert.Equal("", shortcutLabel.Text);
            }
            finally { close(form); }
        }
    }
}
