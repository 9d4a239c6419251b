using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sysfontbold.Tests
{
    /// <summary>
    /// Starts the program's windows as the program does, from a clean state, and reaches their members
    /// </summary>
    static class TestHelper
    {
        /// <summary>
        /// This one settings instance is shared by every test, so the tests must not run in
        /// parallel.
        /// </summary>
        public static Properties.Settings savedSettings = Properties.Settings.Default;

        //a first start: no settings, no backup, no trial date; the system fonts back at the original state
        public static void resetAll()
        {
            ClassFontChange.closeDone = false;
            if (Directory.Exists(ClassFontChange.dataFolder))
            {
                // The close step runs while the data folder still exists, before the folder is
                // deleted.
                ClassFontChange.thisCloseEvent();
                Directory.Delete(ClassFontChange.dataFolder, true);
            }
            ClassFontChange.closeDone = false;
            // false: a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\sysfontbold", false);
            // The Run value is removed so that autostart starts unchecked.
            ClassAutostart.setAutostartRegistry(false);
            savedSettings.Reset();
            savedSettings.accept = true;
            savedSettings.fontNames = new StringCollection();
            // Slot 0 is DejaVu Serif and slot 1 is DejaVu Sans Mono; the tests rely on this order.
            savedSettings.fontNames.AddRange(new string[] { "DejaVu Serif", "DejaVu Sans Mono", "DejaVu Serif", "DejaVu Sans Mono", "DejaVu Serif" });
            // Saved so that the next Form1 reads these values.
            savedSettings.Save();
            // The dictionaries are rebuilt for the language just reset.
            LangClass.languageChangedInit();
        }

        //the trial's first start, days ago
        public static void trialStartedDaysAgo(int days)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\sysfontbold"))
            {
                // The invariant culture keeps the stored date independent of the machine's
                // culture.
                key.SetValue("firstStart", DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
        }

        public static Form1 startForm1()
        {
            Form1 form = new Form1();
            form.Show();
            // Lets the queued load and show messages run before a test touches the controls.
            Application.DoEvents();
            return form;
        }

        public static void close(Form form)
        {
            form.Close();
            form.Dispose();
        }

        public static T get<T>(object obj, string name)
        {
            // The name must match a field of obj's own type; a missing field makes GetValue throw.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object call(object obj, Type type, string name, params object[] args)
        {
            // The type is passed separately so that members declared on a base class, such as
            // Control.WndProc, are found.
            return type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        //a real click on an item of a menu strip or context menu
        public static void itemClicked(ToolStrip toolStrip, ToolStripItem item)
        {
            // This goes through the strip's OnItemClicked, so the strip's ItemClicked handlers run
            // even for a separator.
            call(toolStrip, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(item));
        }

        //runs open, which shows a modal dialog, and hands the dialog to handle once it is up
        public static void withDialog(Action open, Action<Form> handle)
        {
            Exception failure = null;
            using (Timer timer = new Timer())
            {
                // open() blocks in the modal loop until the dialog closes; this Windows Forms
                // timer ticks on the UI thread inside that loop.
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (dialog == null) return;
                    // The timer is stopped before handle so that it does not fire again while the
                    // dialog is handled.
                    timer.Stop();
                    // A failure is kept and the dialog closed so that open() returns; the failure
                    // is rethrown afterwards because it would not reach the test from the tick.
                    try { handle(dialog); }
                    catch (Exception ex) { failure = ex; dialog.Close(); }
                };
                timer.Start();
                open();
            }
            if (failure != null) throw failure;
        }

        public static NONCLIENTMETRICS metrics()
        {
            return ClassFontChange.getNONCLIENTMETRICS();
        }
    }
}
