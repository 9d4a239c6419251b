using System;
using System.Globalization;
using Microsoft.Win32;

namespace sysfontbold
{
    /// <summary>
    /// The trial and the activation check.
    /// The key scheme is the maker's and is not part of these sources, so this check refuses every key:
    /// writeKeyToRegistry writes nothing and no stored key ever counts as valid. Only the 30-day trial runs.
    /// </summary>
    static class ClassKey
    {
        const string registryKey = @"Software\sysfontbold";
        const string firstStartName = "firstStart";
        const string dateFormat = "yyyy-MM-dd";

        public static bool activated = false;
        public static KeyStruct keyStruct;
        public static TimeSpan sharewareDays = TimeSpan.FromDays(30);

        public static void checkActivated()
        {
            activated = false;
            keyStruct = new KeyStruct();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKey))
                {
                    if (key.GetValue(firstStartName) == null) key.SetValue(firstStartName, DateTime.Today.ToString(dateFormat, CultureInfo.InvariantCulture));
                    DateTime firstStart = DateTime.ParseExact(key.GetValue(firstStartName).ToString(), dateFormat, CultureInfo.InvariantCulture);

                    keyStruct.keyMaxDays = sharewareDays.Days;
                    keyStruct.expiryDate = firstStart + sharewareDays;
                    keyStruct.remainingDays = Math.Max(0, (keyStruct.expiryDate - DateTime.Today).Days);
                    keyStruct.ok = keyStruct.remainingDays > 0;
                    activated = keyStruct.ok;
                }
            }
            catch { }
        }

        public static bool writeKeyToRegistry(string key)
        {
            return false;
        }
    }
}
