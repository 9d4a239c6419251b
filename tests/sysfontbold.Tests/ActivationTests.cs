/*
 * xUnit tests of the trial and activation rules, checked through the running forms, the stored
 * first-start date and the system metrics. xUnit builds a new instance for each test, so the
 * constructor's resetAll runs before every test, and each test closes the forms it opens in a
 * finally block.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static sysfontbold.Tests.TestHelper;

namespace sysfontbold.Tests
{
    public class ActivationTests
    {
        public ActivationTests() { resetAll(); }

        [Fact]
        public void FirstStartIsInTheTrialWithThirtyDays()
        {
            Form1 form = startForm1();
            FormAbout formAbout = new FormAbout(AboutEnum.Activation);
            try
            {
                Assert.True(ClassKey.activated);
                // On the first start the stored date is today, so expiryDate is today plus 30 and
                // the remaining days equal 30.
                Assert.Equal(30, ClassKey.keyStruct.remainingDays);
                Assert.Equal(ClassKey.sharewareDays.Days, ClassKey.keyStruct.keyMaxDays);
                Assert.Equal(DateTime.Today.AddDays(30), ClassKey.keyStruct.expiryDate);
                Assert.False(get<ToolStripStatusLabel>(form, "lbActivate").Visible);
                formAbout.Show();
                Assert.Equal("Trial: 30 Day", get<Label>(formAbout, "lbActivated").Text);
                //the message loop runs with the window open: the translators grid must not keep resizing itself (undocked at the fifth resize, so a loop fails the test instead of hanging it)
                int resizes = 0;
                DataGridView grid = get<DataGridView>(formAbout, "dataGridView1");
                // If the grid keeps resizing itself, it is undocked at the fifth resize to break
                // the cycle, and the assertion below then fails.
                grid.Resize += (sender, e) => { if (++resizes == 5) grid.Dock = DockStyle.None; };
                // Pumps the message loop twenty times so that layout and resize events actually
                // run.
                for (int i = 0; i < 20; i++) Application.DoEvents();
                Assert.True(resizes < 5, resizes + " resizes");
                //a panel switch from the menu releases the marker drawn under the menu it leaves
                ToolStripMenuItem activationMenu = get<ToolStripMenuItem>(formAbout, "activationMenu");
                System.Drawing.Image marker = activationMenu.BackgroundImage;
                // Switching from the Activation menu to the About menu must clear the marker image
                // and dispose it; reading the Width of a disposed GDI+ image throws
                // ArgumentException.
                itemClicked(get<MenuStrip>(formAbout, "menuStrip1"), get<ToolStripMenuItem>(formAbout, "aboutMenu"));
                Assert.Null(activationMenu.BackgroundImage);
                Assert.Throws<ArgumentException>(() => marker.Width);
            }
            finally { close(formAbout); close(form); }
        }

        [Fact]
        public void ExpiredTrialDisablesTheFontChanges()
        {
            // A first start 31 days ago gives an expiry date of yesterday: the day difference is
            // -1, clamped to 0, so the trial is no longer valid.
            trialStartedDaysAgo(31);
            Form1 form = startForm1();
            try
            {
                Assert.False(ClassKey.activated);
                Assert.Equal(0, ClassKey.keyStruct.remainingDays);
                ToolStripMenuItem plus1Menu = get<ToolStripMenuItem>(form, "plus1Menu");
                Assert.False(plus1Menu.Enabled);
                Assert.False(get<ToolStripDropDownButton>(form, "toolStripProfile1").Enabled);
                Assert.Equal("Activate", get<ToolStripStatusLabel>(form, "lbActivate").Text);

                int height = metrics().lfMenuFont.lfHeight;
                // Invokes the size-menu handler as if plus1Menu had been clicked; the expired
                // trial must leave both the menu font height and lastMenuFont unchanged.
                call(form, typeof(Form1), "fontSizeMenu_DropDownItemClicked", plus1Menu, new ToolStripItemClickedEventArgs(plus1Menu));
                Assert.Equal(height, metrics().lfMenuFont.lfHeight);
                Assert.Equal("", savedSettings.lastMenuFont);
            }
            finally { close(form); }
        }

        [Fact]
        public void ExpiredTrialRestoresTheFontsOnExit()
        {
            Form1 form = startForm1();
            get<ToolStripDropDownButton>(form, "toolStripProfile1").PerformClick();
            // The profile is applied while the trial is valid; then the trial expires and the
            // check is run again, and closing must restore Segoe UI even though restore-on-exit is
            // off.
            trialStartedDaysAgo(31);
            ClassKey.checkActivated();
            close(form);
            Assert.Equal("Segoe UI", metrics().lfMenuFont.lfFaceName);
        }

        [Fact]
        public void EveryKeyIsRefusedAndFiveTriesCloseTheWindow()
        {
            ClassKey.checkActivated();
            FormAbout formAbout = new FormAbout(AboutEnum.Activation);
            formAbout.Show();
            try
            {
                get<TextBox>(formAbout, "textBox1").Text = "ABCDE-12345-FGHIJ-67890";
                Button btnActivate = get<Button>(formAbout, "btnActivate");
                btnActivate.PerformClick();
                // After one refused key, the window title must end with "[5/4]".
                Assert.EndsWith("[5/4]", formAbout.Text);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\sysfontbold"))
                {
                    // A refused key must not be stored: the key holds only firstStart, and the
                    // remaining days stay at 30.
                    Assert.Equal(new[] { "firstStart" }, key.GetValueNames());
                }
                Assert.Equal(30, ClassKey.keyStruct.remainingDays);
                // Four more refusals must close or hide the About window.
                for (int i = 0; i < 4; i++) btnActivate.PerformClick();
                Assert.True(formAbout.IsDisposed || !formAbout.Visible);
            }
            finally { close(formAbout); }
        }
    }
}
