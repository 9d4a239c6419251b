/*
 * Checks that each language in the languages menu relabels the main window's menus and the shared
 * dictionary read by LangClass.getTextFromDict, and that a custom language falls back to English.
 * Each test builds a Form1, clicks menu items or dialog buttons with PerformClick, then compares
 * savedSettings.currentLanguage and the texts; finally closes the form so a failed assertion
 * leaves no window for the next test.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static sysfontbold.Tests.TestHelper;

namespace sysfontbold.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from resetAll's clean
        /// settings and registry.
        /// </summary>
        public LanguageTests() { resetAll(); }

        [Fact]
        public void EveryLanguageSwitchesTheMenusAndEnglishRestoresThem()
        {
            Form1 form = startForm1();
            try
            {
                ToolStripMenuItem languagesMenu = get<ToolStripMenuItem>(form, "languagesMenu");
                ToolStripMenuItem othersMenu = get<ToolStripMenuItem>(form, "othersMenu");
                ToolStripMenuItem englishMenu = get<ToolStripMenuItem>(form, "englishMenu");
                // Only tagged items are languages; English is skipped because its texts equal the
                // keys, and customMenu because its texts fall back to English; either would fail
                // the NotEqual checks.
                foreach (ToolStripMenuItem item in languagesMenu.DropDownItems.OfType<ToolStripMenuItem>().Where(x => x.Tag != null && x != englishMenu && x.Name != "customMenu"))
                {
                    item.PerformClick();
                    Assert.Equal((int)item.Tag, savedSettings.currentLanguage);
                    Assert.NotEqual("Others", othersMenu.Text);
                    // Matching the dictionary proves the click both reloaded it and relabelled the
                    // menus.
                    Assert.Equal(LangClass.getTextFromDict("Others"), othersMenu.Text);
                    Assert.NotEqual("Exit", LangClass.getTextFromDict("Exit"));
                }

                // The loop only shows that the texts changed, so one language is checked against
                // fixed words.
                get<ToolStripMenuItem>(form, "hungarianMenu").PerformClick();
                Assert.Equal("Gyorsbillentyűk", get<ToolStripMenuItem>(form, "hotkeysMenu").Text);
                Assert.Equal("Kilépés", LangClass.getTextFromDict("Exit"));

                englishMenu.PerformClick();
                Assert.Equal("Hotkeys", get<ToolStripMenuItem>(form, "hotkeysMenu").Text);
                Assert.Equal("Others", othersMenu.Text);
                Assert.Equal("Restore Fonts on Exit", get<ToolStripMenuItem>(form, "restoreFontsOnExitMenu").Text);
                Assert.Equal("Exit", LangClass.getTextFromDict("Exit"));
            }
            finally { close(form); }
        }

        [Fact]
        public void MissingKeyFallsBackToEnglishThenToTheKey()
        {
            Directory.CreateDirectory(ClassFontChange.dataFolder);
            // Only two keys are given, so every other lookup tests the fallback; the folder is
            // created first because resetAll deletes it.
            File.WriteAllText(LangClass.customFile, "Theme=Téma X\nOthers=Egyéb X\n", Encoding.UTF8);
            Form1 form = startForm1();
            try
            {
                get<ToolStripMenuItem>(form, "customMenu").PerformClick();
                Assert.Equal((int)LanguagesEnum.Custom, savedSettings.currentLanguage);
                Assert.Equal("Téma X", LangClass.getTextFromDict("Theme"));
                Assert.Equal("Egyéb X", get<ToolStripMenuItem>(form, "othersMenu").Text);
                // Exit is absent from the custom file and comes from English; NoSuchKey is in no
                // dictionary and comes back unchanged.
                Assert.Equal("Exit", LangClass.getTextFromDict("Exit"));
                Assert.Equal("Advanced", get<ToolStripMenuItem>(form, "advancedMenu").Text);
                Assert.Equal("NoSuchKey", LangClass.getTextFromDict("NoSuchKey"));
            }
            finally { close(form); }
        }

        [Fact]
        public void TranslateOkShowsTheCustomText()
        {
            trialStartedDaysAgo(10);
            Form1 form = startForm1();
            try
            {
                // The click blocks until the modal dialog closes; withDialog's timer handles the
                // dialog meanwhile.
                withDialog(() => get<ToolStripMenuItem>(form, "translateMenu").PerformClick(), dialog =>
                {
                    DataGridView grid = get<DataGridView>(dialog, "dataGridView1");
                    // Column 0 holds the key, 1 the current English text and 2 the translation;
                    // Single fails if the key is missing or doubled.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells[0].Value == "Others");
                    Assert.Equal("Others", row.Cells[1].Value);
                    row.Cells[2].Value = "Andere X";
                    get<Button>(dialog, "btnOK").PerformClick();
                });
                // OK switches to the custom language; untranslated Hotkeys and Activate stay
                // English, and the 20 follows from the ten-day-old trial start.
                Assert.Equal((int)LanguagesEnum.Custom, savedSettings.currentLanguage);
                Assert.Equal("Andere X", get<ToolStripMenuItem>(form, "othersMenu").Text);
                Assert.Equal("Hotkeys", get<ToolStripMenuItem>(form, "hotkeysMenu").Text);
                Assert.Equal("Activate [20]", get<ToolStripStatusLabel>(form, "lbActivate").Text);
            }
            finally { close(form); }
        }
    }
}
