/*
 * Reads and writes the Windows non-client and icon metrics (six system fonts and six caption and
 * menu sizes) through SystemParametersInfo, and keeps the first state it sees as a .reg backup in
 * the user's AppData folder. backupRegistry must run before any reader of the backup, because
 * getBackupLogfonts, getBackupSizes, thisCloseEvent and restoreRegistry all parse that file. Fonts
 * travel as LOGFONT objects in memory and as 92-byte hex blobs in the file, and sizes as pixels in
 * memory and negative twip strings in the file. Changing sizes goes together with buildRectDict
 * and applyRectDict, which record the visible windows' rectangles before the change and move the
 * windows back after it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace sysfontbold
{
    /// <summary>
    /// Managed mirror of the Win32 LOGFONT, with fields in the native order; CharSet.Auto together
    /// with ByValTStr SizeConst 32 makes the face name a fixed 32-character inline buffer. It is a
    /// class, so Font.ToLogFont can fill it and the metrics structures hold references to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }

    static class ClassFontChange
    {
        #region Defines
        /// <summary>
        /// Two overloads that differ only in the ref structure type, so each metrics structure is
        /// marshaled with its own layout for the matching SPI action.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool SystemParametersInfo(int uiAction, int uiParam, ref NONCLIENTMETRICS pvParam, int fWinIni);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool SystemParametersInfo(int uiAction, int uiParam, ref ICONMETRICS pvParam, int fWinIni);
        /// <summary>
        /// Called once per top-level window by EnumWindows; returning true continues the
        /// enumeration.
        /// </summary>
        delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
        [DllImport("user32.dll")]
        static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);

        [StructLayout(LayoutKind.Sequential)]
        struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        const int SPI_GETNONCLIENTMETRICS = 0x0029;
        const int SPI_SETNONCLIENTMETRICS = 0x002A;
        const int SPI_GETICONMETRICS = 0x002D;
        const int SPI_SETICONMETRICS = 0x002E;
        /// <summary>
        /// The setters OR these two flags together, so each change is written to the user profile
        /// and a setting-change notice is broadcast to running windows.
        /// </summary>
        const int SPIF_UPDATEINIFILE = 0x01;
        const int SPIF_SENDCHANGE = 0x02;

        const string windowMetricsKey = @"Control Panel\Desktop\WindowMetrics";
        const string backupPrefix = "WindowMetrics_";
        /// <summary>
        /// Sizes are stored in the registry as negative twips: 22 px becomes "-330", and
        /// getBackupSizes turns "-330" back into 22.
        /// </summary>
        const int twipsPerPixel = 15;
        //registry names in FontTypeEnum and SizeEnum order
        static readonly string[] fontNames = { "CaptionFont", "MenuFont", "MessageFont", "SmCaptionFont", "IconFont", "StatusFont" };
        static readonly string[] sizeNames = { "CaptionHeight", "CaptionWidth", "MenuHeight", "MenuWidth", "SmCaptionHeight", "SmCaptionWidth" };
        //pixel heights of HeightEnum (Default = no minimum)
        static readonly int[] heightPixels = { 0, 22, 26, 30, 34 };
        #endregion

        /// <summary>
        /// Shared settings instance; values assigned here persist only after Save is called, as
        /// clickHeightSettingsMenu does.
        /// </summary>
        static Properties.Settings savedSettings = Properties.Settings.Default;
        public static readonly string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "sysfontbold");
        /// <summary>
        /// Taken once, when the class is first initialized, so it holds the menu font as it was
        /// then, even after later metric changes.
        /// </summary>
        public static Font defaultFont = SystemFonts.MenuFont;
        /// <summary>
        /// Set by thisCloseEvent so that the restore on exit runs at most once, even if several
        /// close paths call it.
        /// </summary>
        public static bool closeDone = false;

        #region SystemParametersInfo
        /// <summary>
        /// Returns the current non-client metrics. Each font field gets a LOGFONT object before the
        /// call, so every font slot of the structure passed to Windows holds an object, and cbSize
        /// tells Windows which structure size is being filled.
        /// </summary>
        public static NONCLIENTMETRICS getNONCLIENTMETRICS()
        {
            NONCLIENTMETRICS ncm = new NONCLIENTMETRICS();
            ncm.lfCaptionFont = new LOGFONT();
            ncm.lfSMCaptionFont = new LOGFONT();
            ncm.lfMenuFont = new LOGFONT();
            ncm.lfStatusFont = new LOGFONT();
            ncm.lfMessageFont = new LOGFONT();
            ncm.cbSize = Marshal.SizeOf(typeof(NONCLIENTMETRICS));
            SystemParametersInfo(SPI_GETNONCLIENTMETRICS, ncm.cbSize, ref ncm, 0);
            return ncm;
        }

        /// <summary>
        /// Applies the whole structure at once, fonts and sizes together, so callers read it with
        /// getNONCLIENTMETRICS, change fields and pass it back. cbSize is set again here because
        /// the caller may have built or copied the structure elsewhere.
        /// </summary>
        public static void setNONCLIENTMETRICS(NONCLIENTMETRICS ncm)
        {
            ncm.cbSize = Marshal.SizeOf(typeof(NONCLIENTMETRICS));
            SystemParametersInfo(SPI_SETNONCLIENTMETRICS, ncm.cbSize, ref ncm, SPIF_UPDATEINIFILE | SPIF_SENDCHANGE);
        }

        /// <summary>
        /// Same pattern as getNONCLIENTMETRICS for the icon metrics, which carry the icon font that
        /// NONCLIENTMETRICS lacks.
        /// </summary>
        public static ICONMETRICS getICONMETRICS()
        {
            ICONMETRICS icm = new ICONMETRICS();
            icm.lfFont = new LOGFONT();
            icm.cbSize = Marshal.SizeOf(typeof(ICONMETRICS));
            SystemParametersInfo(SPI_GETICONMETRICS, icm.cbSize, ref icm, 0);
            return icm;
        }

        public static void setICONMETRICS(ICONMETRICS icm)
        {
            icm.cbSize = Marshal.SizeOf(typeof(ICONMETRICS));
            SystemParametersInfo(SPI_SETICONMETRICS, icm.cbSize, ref icm, SPIF_UPDATEINIFILE | SPIF_SENDCHANGE);
        }
        #endregion

        #region Backup
        /// <summary>
        /// Saves the current fonts and sizes as a .reg file on the first start only: that is the original state
        /// </summary>
        public static void backupRegistry()
        {
            // Any existing backup file stops the write, so only the first run's state is kept, and
            // later font changes never overwrite it.
            if (getBackupFile() != null) return;
            NONCLIENTMETRICS ncm = getNONCLIENTMETRICS();
            // Both arrays follow the order of fontNames and sizeNames, so index i pairs the value
            // with its registry name below; the icon font comes from ICONMETRICS.
            LOGFONT[] fonts = { ncm.lfCaptionFont, ncm.lfMenuFont, ncm.lfMessageFont, ncm.lfSMCaptionFont, getICONMETRICS().lfFont, ncm.lfStatusFont };
            int[] sizes = { ncm.iCaptionHeight, ncm.iCaptionWidth, ncm.iMenuHeight, ncm.iMenuWidth, ncm.iSMCaptionHeight, ncm.iSMCaptionWidth };

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Windows Registry Editor Version 5.00");
            sb.AppendLine();
            sb.AppendLine(@"[HKEY_CURRENT_USER\" + windowMetricsKey + "]");
            for (int i = 0; i < fontNames.Length; i++)
            {
                // Each font becomes its 92 bytes as two-digit lowercase hex values separated by
                // commas, after the "hex:" prefix that hexToBytes later strips.
                sb.AppendLine("\"" + fontNames[i] + "\"=hex:" + string.Join(",", logfontToBytes(fonts[i]).Select(b => b.ToString("x2"))));
            }
            for (int i = 0; i < sizeNames.Length; i++)
            {
                // Pixels to negative twips with invariant digits: a caption height of 22 is
                // written as "CaptionHeight"="-330".
                sb.AppendLine("\"" + sizeNames[i] + "\"=\"" + (-sizes[i] * twipsPerPixel).ToString(CultureInfo.InvariantCulture) + "\"");
            }
            Directory.CreateDirectory(dataFolder);
            // Written as UTF-16, the encoding that the "Version 5.00" header declares; the date
            // text in the name keeps each backup distinct.
            File.WriteAllText(Path.Combine(dataFolder, backupPrefix + DateTime.Now.ToString(Form1.dateTimeToFileNameString) + ".reg"), sb.ToString(), Encoding.Unicode);
        }

        //the first backup
        static string getBackupFile()
        {
            // A null result means no backup exists yet; backupRegistry and restoreRegistry both
            // test for it.
            if (!Directory.Exists(dataFolder)) return null;
            // Returns the lowest name in sorted order, or null when the folder holds no matching
            // file.
            return Directory.GetFiles(dataFolder, backupPrefix + "*.reg").OrderBy(x => x).FirstOrDefault();
        }

        //the values of the backup by registry name
        static Dictionary<string, string> readBackup()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Expects a backup to exist, since a null path makes the read fail. The header line
            // and the [HKEY_...] section line contain no '=' and are skipped.
            foreach (string line in File.ReadAllLines(getBackupFile(), Encoding.Unicode))
            {
                // The split limit of 2 keeps any later '=' inside the value.
                string[] parts = line.Split(new char[] { '=' }, 2);
                // Quotes are trimmed from both sides: "CaptionHeight"="-330" gives the entry
                // CaptionHeight -> -330, and hex lines keep their "hex:" prefix. A repeated name
                // keeps its last value.
                if (parts.Length == 2) values[parts[0].Trim('"')] = parts[1].Trim('"');
            }
            return values;
        }

        public static List<LOGFONT> getBackupLogfonts()
        {
            Dictionary<string, string> values = readBackup();
            // One LOGFONT per fontNames entry, in that order; a name missing from the file makes
            // the dictionary lookup throw.
            return fontNames.Select(name => bytesToLogfont(hexToBytes(values[name]))).ToList();
        }

        //hex:f4,ff,... of a .reg file
        static byte[] hexToBytes(string hex)
        {
            // The value must begin with "hex:", whose length is cut off blindly; each
            // comma-separated pair is parsed as base-16 bytes.
            return hex.Substring("hex:".Length).Split(',').Select(x => Convert.ToByte(x, 16)).ToArray();
        }

        public static List<int> getBackupSizes(bool useMinimum)
        {
            Dictionary<string, string> values = readBackup();
            // Twips back to pixels: "-330" parses to -330, is negated to 330 and divided by 15,
            // giving 22. Integer division drops any remainder.
            List<int> sizes = sizeNames.Select(name => -int.Parse(values[name], CultureInfo.InvariantCulture) / twipsPerPixel).ToList();
            if (useMinimum)
            {
                // The settings hold HeightEnum indexes: with titleMinimum 4, heightPixels gives
                // 34, so a backed-up caption height of 22 becomes 34. Index 0 maps to 0 and never
                // raises a value.
                int titleMinimum = heightPixels[savedSettings.titleMinimum];
                sizes[(int)SizeEnum.CaptionHeight] = Math.Max(sizes[(int)SizeEnum.CaptionHeight], titleMinimum);
                sizes[(int)SizeEnum.SmCaptionHeight] = Math.Max(sizes[(int)SizeEnum.SmCaptionHeight], titleMinimum);
                // The menu height has its own minimum; caption widths and menu width are never
                // raised.
                sizes[(int)SizeEnum.MenuHeight] = Math.Max(sizes[(int)SizeEnum.MenuHeight], heightPixels[savedSettings.menuMinimum]);
            }
            return sizes;
        }

        //LOGFONT as Windows keeps it in the registry (LOGFONTW, 92 bytes)
        static byte[] logfontToBytes(LOGFONT logFont)
        {
            // Five 4-byte integers (20 bytes), then eight single bytes (28), then a 64-byte UTF-16
            // face name, giving the 92 bytes of LOGFONTW. BitConverter uses the machine byte
            // order, little-endian on Windows.
            List<byte> bytes = new List<byte>();
            foreach (int value in new int[] { logFont.lfHeight, logFont.lfWidth, logFont.lfEscapement, logFont.lfOrientation, logFont.lfWeight })
            {
                bytes.AddRange(BitConverter.GetBytes(value));
            }
            bytes.AddRange(new byte[] { logFont.lfItalic, logFont.lfUnderline, logFont.lfStrikeOut, logFont.lfCharSet, logFont.lfOutPrecision, logFont.lfClipPrecision, logFont.lfQuality, logFont.lfPitchAndFamily });
            byte[] faceName = new byte[64];
            // At most 62 bytes (31 characters) are copied, so the last two bytes of the name field
            // stay zero as a terminator; a null face name gives an all-zero field.
            Encoding.Unicode.GetBytes(logFont.lfFaceName ?? "").Take(62).ToArray().CopyTo(faceName, 0);
            bytes.AddRange(faceName);
            return bytes.ToArray();
        }

        static LOGFONT bytesToLogfont(byte[] bytes)
        {
            LOGFONT logFont = new LOGFONT();
            logFont.lfHeight = BitConverter.ToInt32(bytes, 0);
            logFont.lfWidth = BitConverter.ToInt32(bytes, 4);
            logFont.lfEscapement = BitConverter.ToInt32(bytes, 8);
            logFont.lfOrientation = BitConverter.ToInt32(bytes, 12);
            logFont.lfWeight = BitConverter.ToInt32(bytes, 16);
            logFont.lfItalic = bytes[20];
            logFont.lfUnderline = bytes[21];
            logFont.lfStrikeOut = bytes[22];
            logFont.lfCharSet = bytes[23];
            logFont.lfOutPrecision = bytes[24];
            logFont.lfClipPrecision = bytes[25];
            logFont.lfQuality = bytes[26];
            logFont.lfPitchAndFamily = bytes[27];
            // The face name starts at byte 28 and ends at the first null character, so the zero
            // padding is dropped.
            logFont.lfFaceName = Encoding.Unicode.GetString(bytes, 28, bytes.Length - 28).Split('\0')[0];
            return logFont;
        }

        //puts six sizes in SizeEnum order into the metrics
        public static void setSizes(ref NONCLIENTMETRICS ncm, List<int> sizes)
        {
            ncm.iCaptionHeight = sizes[(int)SizeEnum.CaptionHeight];
            ncm.iCaptionWidth = sizes[(int)SizeEnum.CaptionWidth];
            ncm.iMenuHeight = sizes[(int)SizeEnum.MenuHeight];
            ncm.iMenuWidth = sizes[(int)SizeEnum.MenuWidth];
            ncm.iSMCaptionHeight = sizes[(int)SizeEnum.SmCaptionHeight];
            ncm.iSMCaptionWidth = sizes[(int)SizeEnum.SmCaptionWidth];
        }

        public static void recalcSizesMenu()
        {
            // Window rectangles are taken before the new sizes are applied and are restored after
            // them, so each visible window is put back where it was. The sizes are the backup's
            // with the title and menu minimums applied, while the current fonts are kept.
            Dictionary<IntPtr, Rectangle> rectDict = buildRectDict();
            NONCLIENTMETRICS ncm = getNONCLIENTMETRICS();
            setSizes(ref ncm, getBackupSizes(true));
            setNONCLIENTMETRICS(ncm);
            applyRectDict(rectDict);
        }

        public static void thisCloseEvent()
        {
            // The flag is set before any work, so a failure below still counts as done and is not
            // retried.
            if (closeDone) return;
            closeDone = true;
            try
            {
                Dictionary<IntPtr, Rectangle> rectDict = null;
                // Window positions are recorded only when the recalc mode is not Disable; a null
                // dictionary then skips the move-back step.
                if (savedSettings.recalcMode != (int)RecalcEnum.Disable) rectDict = buildRectDict();

                List<LOGFONT> fonts = getBackupLogfonts();
                NONCLIENTMETRICS ncm = getNONCLIENTMETRICS();
                // Every font comes from the backup by FontTypeEnum index, which matches the order
                // of fontNames.
                ncm.lfCaptionFont = fonts[(int)FontTypeEnum.TitleBar];
                ncm.lfMenuFont = fonts[(int)FontTypeEnum.Menu];
                ncm.lfMessageFont = fonts[(int)FontTypeEnum.MessageBox];
                ncm.lfSMCaptionFont = fonts[(int)FontTypeEnum.PaletteTitle];
                ncm.lfStatusFont = fonts[(int)FontTypeEnum.Tooltip];
                // Sizes go back to the backup values exactly, without the minimums that
                // recalcSizesMenu adds.
                setSizes(ref ncm, getBackupSizes(false));
                setNONCLIENTMETRICS(ncm);

                // The icon font lives in a separate structure and needs its own read-modify-write.
                ICONMETRICS icm = getICONMETRICS();
                icm.lfFont = fonts[(int)FontTypeEnum.Icon];
                setICONMETRICS(icm);

                // Runs last, after both metric changes have been applied.
                if (rectDict != null) applyRectDict(rectDict);
            }
            catch { }
        }

        /// <summary>
        /// Writes the backup into the registry, for Windows to load at the next sign-in
        /// </summary>
        public static bool restoreRegistry()
        {
            try
            {
                // False when no backup exists yet; any exception below also yields false through
                // the catch.
                if (getBackupFile() == null) return false;
                Dictionary<string, string> values = readBackup();
                // CreateSubKey opens the key or creates it if it is missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(windowMetricsKey))
                {
                    foreach (string name in fontNames)
                    {
                        // The bytes and strings are written exactly as backed up: MenuFont as its
                        // 92 raw bytes, CaptionHeight as a string such as "-330".
                        key.SetValue(name, hexToBytes(values[name]), RegistryValueKind.Binary);
                    }
                    foreach (string name in sizeNames)
                    {
                        key.SetValue(name, values[name], RegistryValueKind.String);
                    }
                }
                return true;
            }
            catch { return false; }
        }

        public static void saveGeneric()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Registry files (*.reg)|*.reg";
                // Default file name offered in the dialog; cancelling the dialog writes nothing.
                saveFileDialog.FileName = "WindowMetrics_20H2_ENG.reg";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                // Saves the embedded resource text as a UTF-16 .reg file at the chosen path.
                File.WriteAllText(saveFileDialog.FileName, Properties.Resources.WindowMetrics_20H2_ENG, Encoding.Unicode);
            }
        }
        #endregion

        #region Height settings menus
        public static void buldHeightSettingsMenu(ToolStripMenuItem rootMenu)
        {
            try
            {
                // The root menu's Tag must hold a HeightTypeEnum, which selects whether the title
                // or the menu minimum is shown as checked; a bad Tag throws and the catch leaves
                // the menu as it was.
                int current = ((HeightTypeEnum)rootMenu.Tag == HeightTypeEnum.Title) ? savedSettings.titleMinimum : savedSettings.menuMinimum;
                // The list is rebuilt on each call, so the check mark always reflects the saved
                // setting.
                rootMenu.DropDownItems.Clear();
                foreach (HeightEnum height in Enum.GetValues(typeof(HeightEnum)))
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    // Index 0 shows the localized "Default" text, and the others show their pixel
                    // height, for example Size4 shows "34 px".
                    item.Text = (height == HeightEnum.Default) ? LangClass.getTextFromDict("Default") : heightPixels[(int)height].ToString() + " px";
                    // The Tag keeps the HeightEnum index that clickHeightSettingsMenu stores.
                    item.Tag = (int)height;
                    item.Checked = (int)height == current;
                    rootMenu.DropDownItems.Add(item);
                }
                Theme.setMenuTheme(rootMenu.DropDown);
            }
            catch { }
        }

        public static void clickHeightSettingsMenu(ToolStripItem item, HeightTypeEnum heightType)
        {
            try
            {
                // Only saves the chosen index; the new minimum takes effect when recalcSizesMenu
                // runs.
                if (heightType == HeightTypeEnum.Title) savedSettings.titleMinimum = (int)item.Tag;
                else savedSettings.menuMinimum = (int)item.Tag;
                savedSettings.Save();
            }
            catch { }
        }
        #endregion

        #region Window rectangles
        public static Dictionary<IntPtr, Rectangle> buildRectDict()
        {
            Dictionary<IntPtr, Rectangle> rectDict = new Dictionary<IntPtr, Rectangle>();
            // The lambda runs synchronously for each top-level window and always returns true, so
            // the enumeration visits all of them.
            EnumWindows((hWnd, lParam) =>
            {
                RECT rect;
                // Only visible windows whose rectangle can be read are kept, keyed by handle; a
                // later entry for the same handle would overwrite the earlier one.
                if (IsWindowVisible(hWnd) && GetWindowRect(hWnd, out rect)) rectDict[hWnd] = Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
                return true;
            }, IntPtr.Zero);
            return rectDict;
        }

        public static void applyRectDict(Dictionary<IntPtr, Rectangle> rectDict)
        {
            foreach (KeyValuePair<IntPtr, Rectangle> pair in rectDict)
            {
                // Each window is moved and repainted at its recorded position and size; its width
                // and height come from the rectangle built from left, top, right and bottom.
                MoveWindow(pair.Key, pair.Value.X, pair.Value.Y, pair.Value.Width, pair.Value.Height, true);
            }
        }
        #endregion

        #region Others
        public static string getConcurrentApps()
        {
            Process current = Process.GetCurrentProcess();
            // Lists other processes with this process's name, excluding itself, as "name [id]";
            // with no others the joined result is an empty string.
            string[] others = Process.GetProcessesByName(current.ProcessName).Where(x => x.Id != current.Id).Select(x => x.ProcessName + " [" + x.Id + "]").ToArray();
            return string.Join(Environment.NewLine, others);
        }

        public static string getFontFullName(Font font)
        {
            // Points are rounded to a whole number: a 9-point Segoe UI font gives "Segoe UI 9pt",
            // with the localized bold word added when the font is bold.
            string fullName = font.Name + " " + ((int)Math.Round(font.SizeInPoints)).ToString() + "pt";
            if (font.Bold) fullName += " " + LangClass.getTextFromDict("Bold");
            return fullName;
        }

        public static bool areYouSure(string text, Form owner)
        {
            // Returns true only when the dialog closes with OK; Cancel, Escape or the close box
            // all give false.
            using (FormMessage formMessage = new FormMessage(text, LangClass.getTextFromDict("Areyousure"), true, owner))
            {
                return formMessage.ShowDialog(owner) == DialogResult.OK;
            }
        }
        #endregion
    }
}
