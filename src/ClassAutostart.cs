/*
 * Turns starting at logon on or off for the current user with a value named after the product
 * under the per-user Run registry key, and reports whether that value exists.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace sysfontbold
{
    static class ClassAutostart
    {
        const string runKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public static bool getAutostartInit()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKey))
            {
                return key != null && key.GetValue(Application.ProductName) != null;
            }
        }

        public static void setAutostartRegistry(bool enable)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                // The quotes keep spaces in the path from splitting the command, and
                // Form1.autostartText follows as an argument; passing false lets deleting a
                // missing value succeed quietly.
                if (enable) key.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\" " + Form1.autostartText);
                else key.DeleteValue(Application.ProductName, false);
            }
        }
    }
}
