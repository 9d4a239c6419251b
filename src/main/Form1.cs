/*
 * Main window of a tool that replaces the Windows system UI font (captions, menus, message boxes,
 * small captions, status bars and icon titles) with one of five user-chosen families or a default
 * family, and changes its size and bold state. The menu bar, the status-bar image buttons, the
 * tray context menu and the global hotkeys all lead into the context-menu handlers, which build a
 * Font and pass it to fontOutAll; fontOutAll writes it through ClassFontChange and records it in
 * settings. State is shared through the static savedSettings object, the panelStructArray rows and
 * ClassKey.activated, which fontOutAll and enableDisableMenus check. Startup order matters: the
 * constructor checks preconditions, Load applies the theme and builds panel, defaults and menus,
 * and Shown registers hotkeys and sets initOk, so the resize handlers act only after that.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Linq;
using System.Configuration;

namespace sysfontbold
{
    public partial class Form1 : Form
    {
        #region Constans
        /// <summary>
        /// Six panel rows: indices 0 to 4 are the five font slots (fontCount) and index 5 shows the
        /// default font, so rowCount must stay fontCount + 1.
        /// </summary>
        const int rowCount = 6;
        /// <summary>
        /// Compared in Form1_Shown against the first command-line argument; when they match, the
        /// window starts hidden with only the tray icon.
        /// </summary>
        public const string autostartText = "autostart";
        public const string dateTimeToFileNameString = "yyMMddHHmmss";
        public const string space = " ";
        #endregion

        #region Class variables
        /// <summary>
        /// One settings object shared by every handler; each handler calls Save right after
        /// changing a value, so each change is written at once rather than at exit.
        /// </summary>
        static Properties.Settings savedSettings = Properties.Settings.Default;
        /// <summary>
        /// Stays false until Form1_Shown has finished. Form1_ResizeEnd and Form1_Resize check it,
        /// so layout changes during startup neither store a window size nor hide the window.
        /// </summary>
        bool initOk = false;

        #region HotKeyDefines
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        /// <summary>
        /// Modifier bit flags for RegisterHotKey. addHotkey starts from MOD_NOREPEAT, so a held key
        /// fires once, and then adds the flags of the chosen modifier set.
        /// </summary>
        public const int MOD_ALT = 0x1;
        public const int MOD_CONTROL = 0x2;
        public const int MOD_SHIFT = 0x4;
        public const int MOD_WIN = 0x8;
        public const int MOD_NOREPEAT = 0x4000;

        /// <summary>
        /// Number of user font slots. The loops over fontNames, panel rows and font menu items run
        /// up to this count, and a row or slot index equal to it means the default-font row.
        /// </summary>
        int fontCount=5;

        /// <summary>
        /// Hotkey slots. Each value plus firstKeyId is the id passed to RegisterHotKey and read
        /// back in WndProc, and the same value indexes keyCodes in addHotkey. The eight values
        /// before Increment take their keys, in order, from the chosen eight-entry key table.
        /// </summary>
        enum hotkeyEnum
        {
            Font1,
            Font2,
            Font3,
            Font4,
            Font5,
            FontDefault,
            ApplyDefault,
            ApplySaved,
            Increment,
            Decrement,
            ChangeBold
        }
        /// <summary>
        /// Each table holds eight codes, one for each slot from Font1 to ApplySaved.
        /// getShortcutInfo shows slot n as key n+1 of the chosen family; for example ApplySaved
        /// shows as 8, Num8 or F8.
        /// </summary>
        int[] numberKeyCodes = { 49, 50, 51, 52, 53, 54, 55, 56 };
        int[] numpadKeyCodes = { 97, 98, 99, 100, 101, 102, 103, 104 };
        /// <summary>
        /// Static and the fallback table. addHotkey also uses its length (eight) as the number of
        /// font-type slots it copies from whichever table is chosen.
        /// </summary>
        static int[] functionKeyCodes = { 112, 113, 114, 115, 116, 117, 118, 119 };

        /// <summary>
        /// Eleven, the number of hotkeyEnum values. It fixes how many ids are registered and
        /// unregistered and which WParam values WndProc accepts.
        /// </summary>
        int keyNumber = Enum.GetNames(typeof(hotkeyEnum)).Length;

        /// <summary>
        /// Hotkey ids therefore run from 10 to 20 (firstKeyId + keyNumber - 1).
        /// </summary>
        const int firstKeyId = 10;
        /// <summary>
        /// Stored as an int in savedSettings.hotkeyFont and set by setTags as the Tags of the
        /// matching Hotkeys &gt; Fonts items. The order must match the int values already saved.
        /// </summary>
        enum hotkeyFontEnum
        {
            F1F6,
            Normal16,
            Num16
        }
        /// <summary>
        /// Stored as an int in savedSettings.hotkeyIncDec. addHotkey and getShortcutInfo turn each
        /// value into a pair of keys: one for increase and one for decrease.
        /// </summary>
        enum hotkeyIncDecEnum
        {
            PageUpDown,
            UpDown,
            PlusMinus,
            F9F10
        }
        /// <summary>
        /// Stored as an int in savedSettings.hotkeyMod. An unknown value makes addHotkey fall back
        /// to Alt + Control, while getShortcutInfo shows no modifier prefix for it.
        /// </summary>
        enum hotkeyModEnum
        {
            AltControl,
            ShiftAlt,
            ShiftControl,
            AltControlShift,
            WinAlt,
            WinControl,
            WinShift
        }
        /// <summary>
        /// Short gives the two- or three-letter modifier prefix used in the tray menu. Long gives
        /// the full key names used on the panel and in the shortcut list.
        /// </summary>
        enum infoType
        {
            Short,
            Long
        }
        #endregion

        /// <summary>
        /// Stored as an int in savedSettings.headerMode. showFontsOnPanel picks the window title
        /// from it, and any other value gives the product name alone.
        /// </summary>
        public enum HeaderModeEnum
        {
            Name,
            Font,
            NameFont
        }

        /// <summary>
        /// One panel row: colour marker, "n." label, clickable font name and shortcut text.
        /// addFontPanelRow puts the row index in each control's Tag.
        /// </summary>
        struct PanelStruct
        {
            public PictureBox PictureBox;
            public Label NumberLabel;
            public LinkLabel FontLabel;
            public Label ShortcutLabel;
        }
        /// <summary>
        /// Allocated with rowCount entries in generalInit and filled by addFontPanelRow. Most panel
        /// code indexes it without checking, so it must be built before showFontsOnPanel runs.
        /// </summary>
        PanelStruct[] panelStructArray;

        /// <summary>
        /// Never placed on the form. It is set as CancelButton so that pressing Esc runs
        /// BtnCancel_Click and hides the window, which the shortcut list shows as "ESC".
        /// </summary>
        Button btnCancel = new Button();
        const string f12text = "F12";
        /// <summary>
        /// The bold hotkey is stored as one char. Lowercase 'f' stands for F12, so it cannot clash
        /// with the uppercase letters A to Z from the combo box, which are used directly as key
        /// codes.
        /// </summary>
        const char f12char = 'f';
        const string rightArrow = "=";

        /// <summary>
        /// Indexed by panel row in ctxFontMenuStrip_Opening, so it needs one image for each of the
        /// rowCount rows.
        /// </summary>
        Image[] numberImages = { Properties.Resources.number1, Properties.Resources.number2, Properties.Resources.number3, Properties.Resources.number4, Properties.Resources.number5, Properties.Resources.number6 };
        /// <summary>
        /// Copy of savedSettings.lastMenuFont taken in getDefaultFont. This happens before
        /// applyLastFonts or any fontOutAll call overwrites the setting, so the field keeps the
        /// font from the previous run for the Start Font item.
        /// </summary>
        string lastMenuFont = "";
        #endregion

        #region General Form Stuffs
        //The constructor
        public Form1()
        {
            // A non-blank result names conflicting programs. The message is shown and the process
            // exits before any control is created.
            string concurrentString = ClassFontChange.getConcurrentApps();
            if (string.IsNullOrWhiteSpace(concurrentString))
            {
                // The acceptance dialog is expected to set savedSettings.accept. The check is
                // repeated after the dialog, so closing it without accepting ends the process.
                if (!savedSettings.accept)
                {
                    FormAccept formAccept = new FormAccept();
                    formAccept.TopMost = true;
                    formAccept.ShowDialog();
                }
                if (!savedSettings.accept) Environment.Exit(0);
            }
            else
            {
                MessageBox.Show(concurrentString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            // Reached only when both checks pass, so the exit paths never build the form.
            InitializeComponent();
        }

        /// <summary>
        /// Receives the registered global hotkeys. Each hotkey id is translated into the menu
        /// action it stands for, so hotkeys reuse the same handlers, activation checks and clamping
        /// as the menus.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // This is the hotkey message; its WParam carries the id given to RegisterHotKey.
            if (m.Msg == 0x0312)
            {
                // Only ids from firstKeyId to firstKeyId + keyNumber - 1 (10 to 20) are handled;
                // any other id passes through unchanged.
                if (m.WParam.ToInt32() >= firstKeyId)
                {
                    if (m.WParam.ToInt32() < (firstKeyId + keyNumber))
                    {
                        try
                        {
                            // Subtracting firstKeyId turns the id back into a hotkeyEnum value.
                            // For example, id 18 is 8, Increment, which clicks plus1Menu.
                            switch (m.WParam.ToInt32() - firstKeyId)
                            {
                                case (int)hotkeyEnum.Font1: font1Menu.PerformClick(); break;
                                case (int)hotkeyEnum.Font2: font2Menu.PerformClick(); break;
                                case (int)hotkeyEnum.Font3: font3Menu.PerformClick(); break;
                                case (int)hotkeyEnum.Font4: font4Menu.PerformClick(); break;
                                case (int)hotkeyEnum.Font5: font5Menu.PerformClick(); break;
                                case (int)hotkeyEnum.FontDefault: fontDefaultMenu.PerformClick(); break;
                                case (int)hotkeyEnum.ApplyDefault: defaultFontMenu.PerformClick(); break;
                                case (int)hotkeyEnum.ApplySaved: savedFontMenu.PerformClick(); break;
                                case (int)hotkeyEnum.Increment: plus1Menu.PerformClick(); break;
                                case (int)hotkeyEnum.Decrement: minus1Menu.PerformClick(); break;
                                // There is no click path for bold, so the context-menu handler is
                                // called directly with boldNormalMenu as the clicked item; this is
                                // the same call toolStripBold_Click makes.
                                case (int)hotkeyEnum.ChangeBold: contextMenuStrip1_ItemClicked(contextMenuStrip1, new ToolStripItemClickedEventArgs(boldNormalMenu)); break;
                            }
                        }
                        catch { }
                    }
                }
            }
            // Every message, hotkey or not, still reaches the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Fonts and theme colours are set before generalInit, so the panel rows and recoloured
        /// images it creates use the final font and colours.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            fontSettings();
            setTheme();
            generalInit();
        }

        /// <summary>
        /// Last startup step. It makes the window visible or keeps it in the tray, then registers
        /// the hotkeys and marks initialisation done.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The designer starts the form at Opacity 0 and out of the taskbar, so it stays
            // invisible during Load; it is revealed here.
            Opacity = 1;
            ShowInTaskbar = true;//before hiding: under Mono it maps the window again

            string[] clArgs = Environment.GetCommandLineArgs();
            if (clArgs.Count() > 1)
            {
                // When launched with the autostart argument, the window stays hidden and only the
                // tray icon is shown.
                if (clArgs[1] == autostartText) Visible = false; else Visible = true;
            }
            else Visible = true;

            // Hotkeys are registered only after the window is shown. addHotkey returns at once
            // when hotkeys are disabled in settings.
            addHotkey();
            // From now on, resizing and minimising are saved or acted on.
            initOk = true;
        }

        /// <summary>
        /// General initializations
        /// </summary>
        private void generalInit()
        {
            // Title and icon are set first; showFontsOnPanel later replaces the title according to
            // headerMode.
            Text = Application.ProductName;
            Icon = Properties.Resources.iconmulti;
            FormClosing += Form1_FormClosing;
            Disposed += Form1_Disposed;

            // Restores the last saved size, which Form1_ResizeEnd keeps up to date. The minimum
            // and maximum sizes then clamp it, so an out-of-range saved size is corrected here.
            Size = savedSettings.formSize;
            MinimumSize = new Size(450, 300);
            MaximumSize = new Size(800, 500);
            MaximizeBox = false;

            // Esc routes through the hidden button and hides the window instead of closing it.
            CancelButton = btnCancel;
            btnCancel.Click += BtnCancel_Click;

            // The Win-based modifier choices and their separator are hidden, so only the first
            // four modifier sets can be picked from the menu, although addHotkey and
            // getShortcutInfo still handle all seven.
            winAltMenu.Visible = false; winControlMenu.Visible = false; winShiftMenu.Visible = false; toolStripSeparator10.Visible = false;

            statusStrip1.MaximumSize = new Size(0, 28);
            notifyIcon1.Icon = Properties.Resources.iconmulti;
            notifyIcon1.Text = Application.ProductName;

            lbInfo.Text = "";
            lbInfo.Spring = true;
            lbInfo.TextAlign = ContentAlignment.MiddleLeft;

            lbActivate.ImageAlign = ContentAlignment.MiddleLeft;
            lbActivate.TextImageRelation = TextImageRelation.ImageBeforeText;
            lbActivate.Margin = new Padding(5, 3, 0, 2);

            // Must run before anything reads menu Tags: enableDisableMenus, checKMenuItem and the
            // Others menu handlers cast those Tags back to int.
            setTags();

            //Adding EventHandlers for the statusStrip items
            foreach (ToolStripItem item in statusStrip1.Items)
            {
                // Only the image buttons get hover help in lbInfo; the two status labels are
                // skipped.
                if (item is ToolStripDropDownButton)
                {
                    item.MouseEnter += imageButton_MouseEnter;
                    item.MouseLeave += imageButton_MouseLeave;
                }
            }

            lbActivate.IsLink = true;
            lbActivate.LinkBehavior = LinkBehavior.HoverUnderline;

            // Placeholder children turn these items into drop-downs so their DropDownOpening and
            // Opening events fire. The real entries are built there:
            // ClassFontChange.buldHeightSettingsMenu and ctxFontMenuStrip_Opening replace them.
            menuMinimumMenu.DropDownItems.Add("Empty");
            titleMinimumMenu.DropDownItems.Add("Empty");
            ctxFontMenuStrip.Items.Add("Empty");

            // Must exist before makeFontPanel stores rows into it.
            panelStructArray = new PanelStruct[rowCount];
            menuStrip1.CanOverflow = true;

            languagesMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            languagesMenu.Alignment=ToolStripItemAlignment.Right;
            languagesMenu.Overflow = ToolStripItemOverflow.AsNeeded;
            languagesMenu.Image=Properties.Resources.en;

            #region AboutMenu init
            aboutMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            aboutMenu.Alignment = ToolStripItemAlignment.Right;
            #endregion

            // Registers the items LangClass must skip and applies the saved language before the
            // panel texts are filled.
            langInit();

            // The activation state must be known before showActivateInfo, applyLastFonts and
            // enableDisableMenus read ClassKey.activated.
            ClassKey.checkActivated();
            showActivateInfo();

            // Runs before getDefaultFont, which takes the default font from
            // ClassFontChange.getBackupLogfonts.
            ClassFontChange.backupRegistry();

            // Also stores lastMenuFont before applyLastFonts can overwrite the setting through
            // fontOutAll.
            getDefaultFont();

            // Needs ClassFontChange.defaultFont, whose family replaces any empty or uninstalled
            // slot name.
            checkFontNames();

            // Row styles are set up before makeFontPanel adds one panel per row.
            initLayoutPanel();
            makeFontPanel();

            // The last session's font is reapplied only for activated copies with the
            // start-with-last-fonts option set; otherwise the system font is left as it is.
            if (savedSettings.startWithRecent && ClassKey.activated)  applyLastFonts();
            showFontsOnPanel();

            // Runs after the panel is filled, because addToHistory reads the slot names from the
            // font labels.
            addToHistory();            
        }
        #endregion

        /// <summary>
        /// Moves each slot name to the end of savedSettings.fontHistory, skipping the default
        /// family, and trims the list to 12 entries by dropping the oldest. For example, with 12
        /// entries, a name already listed is removed and appended again, so the count stays 12; a
        /// new name makes 13, and index 0 is dropped.
        /// </summary>
        private void addToHistory()
        {
            try
            {
                for(int i=0;i<fontCount;i++)
                {
                    try
                    {
                        // The default family is never recorded, because its panel row always shows
                        // it anyway.
                        if (panelStructArray[i].FontLabel.Text.Equals(ClassFontChange.defaultFont.Name)) continue;
                        // Remove followed by Add keeps each name once and marks it as most recent.
                        savedSettings.fontHistory.Remove(panelStructArray[i].FontLabel.Text);
                        savedSettings.fontHistory.Add(panelStructArray[i].FontLabel.Text);
                        if (savedSettings.fontHistory.Count > 12) savedSettings.fontHistory.RemoveAt(0);
                    }
                    catch { }
                }
                // Saves once after the loop, even when a single slot threw and was skipped.
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// Applies the last fonts if the have been changed
        /// </summary>
        private void applyLastFonts()
        {
            try
            {
                // A blank profile means no font was applied before, so the system font is left
                // unchanged.
                if (string.IsNullOrWhiteSpace(savedSettings.lastMenuFont)) return;
                // An unreadable profile turns into the default font inside profileToFont, so that
                // font is what gets applied in that case.
                Font font = profileToFont(savedSettings.lastMenuFont);
                fontOutAll(font);
                showFontsOnPanel();
            }
            catch { }
        }

        /// <summary>
        /// Parses a profile of the form "Name - Size - BoldFlag" into a Font. For example, "Tahoma
        /// - 30 - 1" gives Tahoma 24 pt Bold, because the size is clamped to the 9–24 range, and
        /// "Arial - 11 - 0" gives Arial 11 pt Regular. Missing parts or a non-numeric size make it
        /// return ClassFontChange.defaultFont.
        /// </summary>
        private Font profileToFont(string profileText)
        {
            Font font = ClassFontChange.defaultFont;

            try
            {
                // The separator is " - " with spaces, so a family name containing a plain hyphen
                // stays whole.
                string[] profArr = profileText.Split(new string[] { " - " }, StringSplitOptions.None);
                string name = profArr[0];
                int size = Convert.ToInt32(profArr[1]);
                // The same 9–24 range is enforced by the size menu and by enableDisableMenus.
                if (size < 9) size = 9; else if (size > 24) size = 24;
                FontStyle style = FontStyle.Regular;
                // Any flag other than "0" means bold.
                if (!profArr[2].Equals("0")) style = FontStyle.Bold;
                font = new Font(name, size, style);
                // GDI+ substitutes another family when the name is not installed, so a different
                // Name means the family is missing. The default family is then used with the
                // parsed size and style.
                if (!name.Equals(font.Name)) font = new Font(ClassFontChange.defaultFont.Name, size, style);
            }
            catch { font = ClassFontChange.defaultFont; }

            return font;
        }

        /// <summary>
        /// Inverse of profileToFont: for example, Segoe UI at 9 pt bold becomes "Segoe UI - 9 - 1".
        /// Only a style of exactly Bold writes 1, so Bold plus Italic writes 0. The applyMenu
        /// handlers compare profiles as strings, so both sides are built here.
        /// </summary>
        private string fontToProfile(Font font)
        {
            try
            {
                StringBuilder fontProfile = new StringBuilder();
                fontProfile.Append(font.Name);
                fontProfile.Append(" - ");
                // The size is rounded to whole points, so 10.5 pt is stored as 10 (banker's
                // rounding to even); fractional sizes never survive a round trip.
                fontProfile.Append((int)Math.Round(font.SizeInPoints));
                fontProfile.Append(" - ");
                fontProfile.Append(font.Style == FontStyle.Bold ? "1" : "0");
                return fontProfile.ToString();
            }
            catch { return "Segoe UI - 12 - 1"; }
        }


        /// <summary>
        /// Writes the selected fonts and shortcuts to the panel
        /// </summary>
        private void showFontsOnPanel()
        {
            // Refreshes the whole visible state after any change: panel names and markers,
            // shortcut texts, window title, tray tooltip and menu enabled states.
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    try
                    {
                        // The last row always shows the default family instead of a saved slot.
                        if (i == fontCount)
                        {//default font
                            panelStructArray[i].FontLabel.Text = ClassFontChange.defaultFont.Name;
                            // The red marker shows which row's family matches the current system
                            // menu font; several rows can be red when slots share a family.
                            if (ClassFontChange.defaultFont.Name == SystemFonts.MenuFont.Name) panelStructArray[i].PictureBox.BackColor = Color.Red;
                            else panelStructArray[i].PictureBox.BackColor = this.BackColor;
                        }
                        else
                        {
                            // Slot rows show savedSettings.fontNames, which checkFontNames has
                            // already cleaned.
                            panelStructArray[i].FontLabel.Text = savedSettings.fontNames[i];
                            if (savedSettings.fontNames[i] == SystemFonts.MenuFont.Name) panelStructArray[i].PictureBox.BackColor = Color.Red;
                            else panelStructArray[i].PictureBox.BackColor = this.BackColor;
                        }
                    }
                    catch { }
                }

                // Called after the names are set, because it aligns the shortcut column to the
                // widest auto-sized font label.
                showShortcutsOnPanel();

                //Text, NotifyIcon 
                string currentFontProfile = SystemFonts.MenuFont.Name + " " + ((int)Math.Round(SystemFonts.MenuFont.SizeInPoints)).ToString() + "pt";
                // The profile reads, for example, "Segoe UI 9pt" plus the translated word for Bold
                // when the style is not Regular.
                if (SystemFonts.MenuFont.Style != FontStyle.Regular) currentFontProfile += " " + LangClass.getTextFromDict("Bold");

                // Font gives "[profile]" only, NameFont gives "Product [profile]", and any other
                // value gives just the product name.
                if (savedSettings.headerMode == (int)HeaderModeEnum.Font) Text = "[" + currentFontProfile + "]";
                else if (savedSettings.headerMode == (int)HeaderModeEnum.NameFont) Text = Application.ProductName + " [" + currentFontProfile + "]";
                else Text = Application.ProductName;

                // The tray tooltip is rebuilt from scratch each time: the product name on one line
                // and the current font profile on the next.
                notifyIcon1.Text = Application.ProductName;
                notifyIcon1.Text += Environment.NewLine + currentFontProfile;

                // Enabled states depend on the current font size, so they are recomputed after
                // each change.
                enableDisableMenus();
            }
            catch { }
        }

        /// <summary>
        /// Enableds, or dissables the menu items for keyCheck
        /// </summary>
        private void enableDisableMenus()
        {
            // Everything that changes fonts or hotkeys is enabled only for activated copies.
            toolStripProfile1.Enabled = ClassKey.activated;
            toolStripProfile2.Enabled = ClassKey.activated;
            toolStripProfile3.Enabled = ClassKey.activated;
            toolStripProfile4.Enabled = ClassKey.activated;
            toolStripProfile5.Enabled = ClassKey.activated;
            toolStripProfile6.Enabled = ClassKey.activated;
            toolStripIncrease.Enabled = ClassKey.activated;
            toolStripDecrease.Enabled = ClassKey.activated;
            toolStripBold.Enabled = ClassKey.activated;
            hotkeysMenu.Enabled = ClassKey.activated;
            scrollbarSizeMenu.Enabled = ClassKey.activated;
            font1Menu.Enabled = ClassKey.activated;
            font2Menu.Enabled = ClassKey.activated;
            font3Menu.Enabled = ClassKey.activated;
            font4Menu.Enabled = ClassKey.activated;
            font5Menu.Enabled = ClassKey.activated;
            fontDefaultMenu.Enabled = ClassKey.activated;
            plus1Menu.Enabled = ClassKey.activated;
            plus2Menu.Enabled = ClassKey.activated;
            plus3Menu.Enabled = ClassKey.activated;
            minus1Menu.Enabled = ClassKey.activated;
            minus2Menu.Enabled = ClassKey.activated;
            minus3Menu.Enabled = ClassKey.activated;
            boldNormalMenu.Enabled = ClassKey.activated;
            defaultFontMenu.Enabled = ClassKey.activated;
            savedFontMenu.Enabled = ClassKey.activated;
            startFontMenu.Enabled = ClassKey.activated;

            // Without activation, the items stay disabled and the size and saved-font refinements
            // below are skipped.
            if (!ClassKey.activated) return;

            // The font-type items get their names and Tags here, so they are ready before the tray
            // menu is opened.
            initFontTypeMenus();
            // Size items are enabled only if they keep the result within 9–24 points.
            int currentSize = (int)Math.Round(SystemFonts.MenuFont.SizeInPoints);
            foreach (ToolStripItem item in fontSizeMenu.DropDownItems)
            {
                try
                {
                    if (item is ToolStripSeparator) continue;
                    if (item.Tag == null) continue;
                    // Example: at 23 pt, +1 gives 24 and stays enabled, while +2 and +3 give 25
                    // and 26 and are disabled. At 9 pt, every minus item is disabled.
                    int newSize = currentSize + (int)item.Tag;
                    if (newSize > 24 || newSize < 9) item.Enabled = false; else item.Enabled = true;
                }
                catch { }
            }

            // The status-bar buttons follow the one-step items, so they are greyed out at the size
            // limits too.
            toolStripIncrease.Enabled = plus1Menu.Enabled;
            toolStripDecrease.Enabled = minus1Menu.Enabled;

            // Saved Font can be applied only after a profile has been stored with Save Current
            // Font.
            savedFontMenu.Enabled = !String.IsNullOrWhiteSpace(savedSettings.savedFont);
        }

        /// <summary>
        /// Puts each row's shortcut label 40 px to the right of the widest font name, so the
        /// shortcut column lines up. The labels are left blank unless hotkeys are both enabled and
        /// set to show.
        /// </summary>
        private void showShortcutsOnPanel()
        {
            try
            {
                // Each FontLabel is auto-sized, so its width already follows the text set in
                // showFontsOnPanel.
                int maxWidth = 0;
                for (int i = 0; i < rowCount; i++)
                {
                    if (panelStructArray[i].FontLabel.Width > maxWidth) maxWidth = panelStructArray[i].FontLabel.Width;
                }

                for (int i = 0; i < rowCount; i++)
                {
                    panelStructArray[i].ShortcutLabel.Location = new Point(panelStructArray[i].FontLabel.Location.X + maxWidth + 40, 0);
                    // The row index is passed as the hotkey slot, so row 5 shows the FontDefault
                    // shortcut.
                    if (savedSettings.enableHotkey && savedSettings.showHotkey) panelStructArray[i].ShortcutLabel.Text = "[" + getShortcutInfo(i, infoType.Long) + "]";
                    else panelStructArray[i].ShortcutLabel.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Ensures savedSettings.fontNames holds exactly fontCount installed family names. A list
        /// of the wrong length is replaced by five defaults, and an empty or uninstalled entry
        /// becomes the default family. Returns false only when the check itself throws.
        /// </summary>
        private bool checkFontNames()
        {
            bool retVal = true;

            try
            {
                // A list of any other length, for example from an older settings file, is
                // discarded as a whole rather than padded.
                if (savedSettings.fontNames.Count != fontCount)
                {
                    // Exactly five names for the five slots; this array must grow if fontCount
                    // does.
                    string[] defaultFontNames = new string[] { "Arial", "Calibri", "Comic Sans MS", "Tahoma", "Verdana" };
                    savedSettings.fontNames.Clear();
                    for (int i = 0; i < fontCount; i++) savedSettings.fontNames.Add(defaultFontNames[i]);
                    savedSettings.Save();
                }

                for (int i = 0; i < fontCount; i++)
                {
                    bool saveNeeded = false;
                    // An empty or whitespace entry is replaced, just like an unknown family.
                    if (String.IsNullOrWhiteSpace(savedSettings.fontNames[i])) saveNeeded = true;
                    else
                    {
                        try
                        {
                            // A family that is not installed comes back under another name, which
                            // marks the entry for replacement; a constructor exception does the
                            // same.
                            Font font = new Font(savedSettings.fontNames[i], 12, FontStyle.Regular);
                            if (!font.Name.Equals(savedSettings.fontNames[i])) saveNeeded = true;
                        }
                        catch { saveNeeded = true; }
                    }

                    // Saves after each replaced slot.
                    if (saveNeeded)
                    {
                        savedSettings.fontNames[i] = ClassFontChange.defaultFont.Name;
                        savedSettings.Save();
                    }
                }
            }
            catch { retVal = false; }
            return retVal;
        }

        /// <summary>
        /// Builds one panel row for the given index and stores its controls in panelStructArray.
        /// Every control's Tag is the row index, which FontLabel_Click and
        /// ctxFontMenuStrip_ItemClicked read back to find the slot.
        /// </summary>
        private void addFontPanelRow(int currentRowCount)
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            // Column 0, row currentRowCount of the single-column layout.
            fontLayoutPanel.Controls.Add(panel, 0, currentRowCount);

            PictureBox pictureBox = new PictureBox();
            pictureBox.Size = new Size(6, 18);
            pictureBox.Location = new Point(18, 2);
            // A 6 × 18 px strip whose BackColor showFontsOnPanel sets to red for the active
            // family.
            pictureBox.Tag = currentRowCount;
            panel.Controls.Add(pictureBox);

            Label numberLabel = new Label();
            numberLabel.Text = (currentRowCount + 1).ToString() + ". ";
            numberLabel.AutoSize = false;
            numberLabel.Size = new Size(30, 18);
            numberLabel.Location = new Point(36, 0);
            numberLabel.Tag = currentRowCount;
            panel.Controls.Add(numberLabel);

            LinkLabel fontLabel = new LinkLabel();
            // The default row gets no context menu, so ctxFontMenuStrip only reports rows 0 to 4
            // and never writes past fontNames.
            if(currentRowCount != fontCount) fontLabel.ContextMenuStrip = ctxFontMenuStrip;
            fontLabel.LinkBehavior  =  LinkBehavior.HoverUnderline;
            fontLabel.AutoSize = true;
            // The name starts 18 px after the number label: 36 + 30 + 18 = 84 px.
            fontLabel.Location = new Point(numberLabel.Location.X + numberLabel.Width + 18, 0);
            fontLabel.Tag = currentRowCount;
            // A click opens the font dialog for this row.
            fontLabel.Click += FontLabel_Click;
            panel.Controls.Add(fontLabel);

            Label shortcutLabel = new Label();
            shortcutLabel.AutoSize = true;
            // A provisional x position; showShortcutsOnPanel moves the label once the name widths
            // are known.
            shortcutLabel.Location = new Point(300, 0);
            shortcutLabel.Tag = currentRowCount;
            panel.Controls.Add(shortcutLabel);

            PanelStruct panelStruct;
            panelStruct.PictureBox = pictureBox;
            panelStruct.NumberLabel = numberLabel;
            panelStruct.FontLabel = fontLabel;
            panelStruct.ShortcutLabel = shortcutLabel;

            // PanelStruct is a struct, so the filled copy must be stored back into the array.
            panelStructArray[currentRowCount] = panelStruct;
        }

        /// <summary>
        /// Fonttype changed
        /// </summary>
        private void FontLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // The row index comes from the clicked label's Tag.
                int fontNumber = (int)(sender as LinkLabel).Tag;
                // The default row cannot be edited; it only shows an information dialog.
                if (fontNumber == fontCount)
                {//Default
                    string caption = LangClass.getTextFromDict("Defaultfont");
                    string message = LangClass.getTextFromDict("Notbechanged");
                    FormMessage feedbackWindow = new FormMessage(caption, message, false, this);
                    feedbackWindow.ShowDialog(this);
                    return;
                }

                Font currentFont = SystemFonts.MenuFont;
                // The dialog opens with the slot's family at the current system size and style, so
                // the preview matches what applying it would give.
                Font newFont = new Font(savedSettings.fontNames[fontNumber], (int)Math.Round(currentFont.SizeInPoints), currentFont.Style);
                // An uninstalled family falls back to the default font as the dialog's starting
                // value.
                if (!newFont.Name.Equals(savedSettings.fontNames[fontNumber])) newFont = ClassFontChange.defaultFont;
                FormFontDialog formFont = new FormFontDialog(newFont);
                formFont.StartPosition = FormStartPosition.CenterParent;
                formFont.ShowDialog(this);
                formFont.Dispose();
                // The dialog passes the chosen Font back through its Tag. Only the family name is
                // kept; size and style stay with the current system font.
                if (formFont.DialogResult == DialogResult.OK)
                {
                    // OK with no Font in the Tag leaves the slot unchanged.
                    if (formFont.Tag == null) return;
                    if (!(formFont.Tag is Font)) return;
                    // Only the slot's stored name changes here. The system font changes only when
                    // the slot is applied later.
                    string newName = (formFont.Tag as Font).Name;
                    savedSettings.fontNames[fontNumber] = newName;
                    savedSettings.Save();
                    showFontsOnPanel();
                    addToHistory();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Rebuilds every row from scratch, then applies theme colours and font size to the new
        /// controls, which did not exist when setTheme ran.
        /// </summary>
        private void makeFontPanel()
        {
            fontLayoutPanel.Controls.Clear();
            for (int i = 0; i < rowCount; i++)
            {
                addFontPanelRow(i);
            }
            // Theme is applied after the controls exist, because only controls already inside the
            // panel are styled.
            Theme.setAllControls(fontLayoutPanel);
            Theme.setFontSize(fontLayoutPanel);
        }

        /// <summary>
        /// One auto-sized column and rowCount rows sharing the height equally: 100 / 6 ≈ 16.7 %
        /// each.
        /// </summary>
        private void initLayoutPanel()
        {
            fontLayoutPanel.ColumnStyles.Clear();
            fontLayoutPanel.RowStyles.Clear();
            // 10 px of space above the rows and 20 px below.
            fontLayoutPanel.Padding = new Padding(0, 10, 0, 20);
            fontLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            for (int i = 0; i < rowCount; i++)
            {
                fontLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rowCount));
            }
        }

        /// <summary>
        /// Loads the default font and remembers the previous session's last font. Any exception
        /// leaves ClassFontChange.defaultFont unchanged.
        /// </summary>
        private void getDefaultFont()
        {
            try
            {
                // Read before fontOutAll overwrites savedSettings.lastMenuFont, so the Start Font
                // item still refers to the previous run.
                lastMenuFont = savedSettings.lastMenuFont;
                // The default font is built from the second entry of the backed-up LOGFONT array.
                ClassFontChange.defaultFont = Font.FromLogFont(ClassFontChange.getBackupLogfonts()[1]);
            }
            catch { }
        }

        /// <summary>
        /// Shows the activation link in the status bar only near the end of the period. Example: 20
        /// remaining days on a key whose length differs from the shareware period → hidden; 20 days
        /// on the shareware period → "Activate [20]"; 3 days → shown with the red signal image.
        /// </summary>
        private void showActivateInfo()
        {
            lbActivate.Visible = false;
            // More than 25 remaining days keeps the link hidden for any key.
            if(ClassKey.keyStruct.remainingDays>25) return;
            // Keys whose length is not the shareware period show the link only in their last 15
            // days.
            if(ClassKey.keyStruct.keyMaxDays!=ClassKey.sharewareDays.Days && ClassKey.keyStruct.remainingDays>15) return;

            lbActivate.Visible = true;
            lbActivate.Text = LangClass.getTextFromDict("Activate");
            if (ClassKey.keyStruct.remainingDays > 0) lbActivate.Text += " [" + ClassKey.keyStruct.remainingDays.ToString() + "]";

            // The red image is added for 5 days or fewer, which is the same threshold that shows
            // the activation item in the tray menu.
            if (ClassKey.keyStruct.remainingDays > 5) lbActivate.Image = null;
            else lbActivate.Image = Properties.Resources.redsignal;
        }

        /// <summary>
        /// Language init
        /// </summary>
        private void langInit()
        {
            #region add ignoredItems
            // Items added to ignoredItems are skipped by LangClass. Their texts are key names or
            // are set by this form, for example in languagesMenu_DropDownOpening and
            // initFontTypeMenus.
            LangClass.ignoredItems.Add(englishMenu.Name);
            LangClass.ignoredItems.Add(hungarianMenu.Name);
            LangClass.ignoredItems.Add(customMenu.Name);
            LangClass.ignoredItems.Add(spanishMenu.Name);
            LangClass.ignoredItems.Add(brazilianPortugueseMenu.Name);
            LangClass.ignoredItems.Add(koreanMenu.Name);
            LangClass.ignoredItems.Add(polishMenu.Name);
            LangClass.ignoredItems.Add(simplifiedChineseMenu.Name);
            LangClass.ignoredItems.Add(frenchMenu.Name);
            LangClass.ignoredItems.Add(germanMenu.Name);
            LangClass.ignoredItems.Add(traditionalChineseMenu.Name);
            LangClass.ignoredItems.Add(dutchMenu.Name);
            LangClass.ignoredItems.Add(italianMenu.Name);
            LangClass.ignoredItems.Add(turkishMenu.Name);
            LangClass.ignoredItems.Add(russianMenu.Name);
            LangClass.ignoredItems.Add(romanianMenu.Name);
            LangClass.ignoredItems.Add(nameMenu.Name);
            LangClass.ignoredItems.Add(fontMenu.Name);
            LangClass.ignoredItems.Add(nameFontMenu.Name);
            LangClass.ignoredItems.Add(f1F6Menu.Name);
            LangClass.ignoredItems.Add(normal16Menu.Name);
            LangClass.ignoredItems.Add(num1Num6Menu.Name);
            LangClass.ignoredItems.Add(pageUpPageDownMenu.Name);
            LangClass.ignoredItems.Add(upDownMenu.Name);
            LangClass.ignoredItems.Add(plusMinusMenu.Name);
            LangClass.ignoredItems.Add(f9F10Menu.Name);
            LangClass.ignoredItems.Add(altControlMenu.Name);
            LangClass.ignoredItems.Add(shiftControlMenu.Name);
            LangClass.ignoredItems.Add(shiftAltMenu.Name);
            LangClass.ignoredItems.Add(winAltMenu.Name);
            LangClass.ignoredItems.Add(winControlMenu.Name);
            LangClass.ignoredItems.Add(winShiftMenu.Name);
            LangClass.ignoredItems.Add(altControlShiftMenu.Name);
            // Font slot items and lbInfo are skipped as well, because their texts are written from
            // settings or from hover help.
            addIgnoredItems();
            #endregion

            //menuStrip1
            LangClass.langMenuInit(languagesMenu);
            // At startup, only a non-zero language setting triggers the translation pass; 0 keeps
            // the texts built into the designer.
            if (savedSettings.currentLanguage != 0)
            {
                LangClass.languageChangedInit();
                LangClass.currentLanguageOut(this);
            }
        }

        private void addIgnoredItems()
        {
            LangClass.ignoredItems.Add(font1Menu.Name);
            LangClass.ignoredItems.Add(font2Menu.Name);
            LangClass.ignoredItems.Add(font3Menu.Name);
            LangClass.ignoredItems.Add(font4Menu.Name);
            LangClass.ignoredItems.Add(font5Menu.Name);
            LangClass.ignoredItems.Add(fontDefaultMenu.Name);
            LangClass.ignoredItems.Add(boldNormalComboBox.Name);
            LangClass.ignoredItems.Add(lbInfo.Name);
        }

        private void imageButton_MouseLeave(object sender, EventArgs e)
        {
            lbInfo.Text = "";
        }

        /// <summary>
        /// Shows help in statusbar
        /// </summary>
        private void imageButton_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Each image button maps to one help text. Profile buttons 1–5 read "Apply Font n"
                // and the sixth names the default font.
                if (!(sender is ToolStripDropDownButton)) return;
                ToolStripDropDownButton btn = (ToolStripDropDownButton)sender;
                if (btn == toolStripTheme) lbInfo.Text = LangClass.getTextFromDict("Theme");
                else if (btn == toolStripTop) lbInfo.Text = LangClass.getTextFromDict("Top");
                else if (btn == toolStripProfile1) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Font") + " " + (1).ToString();
                else if (btn == toolStripProfile2) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Font") + " " + (2).ToString();
                else if (btn == toolStripProfile3) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Font") + " " + (3).ToString();
                else if (btn == toolStripProfile4) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Font") + " " + (4).ToString();
                else if (btn == toolStripProfile5) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Font") + " " + (5).ToString();
                else if (btn == toolStripProfile6) lbInfo.Text = LangClass.getTextFromDict("Apply") + " " + LangClass.getTextFromDict("Defaultfont");
                else if (btn == toolStripIncrease) lbInfo.Text = LangClass.getTextFromDict("Increase");
                else if (btn == toolStripDecrease) lbInfo.Text = LangClass.getTextFromDict("Decrease");
                else if (btn == toolStripBold) lbInfo.Text = LangClass.getTextFromDict("BoldNormal");
            }
            catch { }
        }

        #region Set Tags
        /// <summary>
        /// Size items carry their point delta as an int; the other items carry enum values, which
        /// handlers unbox with (int) to compare with or store in settings.
        /// </summary>
        private void setTags()
        {
            plus3Menu.Tag = 3;
            plus2Menu.Tag = 2;
            plus1Menu.Tag = 1;
            minus1Menu.Tag = -1;
            minus2Menu.Tag = -2;
            minus3Menu.Tag = -3;

            // The Hotkeys submenu items carry their enum value, which checKMenuItem and the click
            // handlers read.
            f1F6Menu.Tag = hotkeyFontEnum.F1F6;
            normal16Menu.Tag = hotkeyFontEnum.Normal16;
            num1Num6Menu.Tag = hotkeyFontEnum.Num16;
            pageUpPageDownMenu.Tag = hotkeyIncDecEnum.PageUpDown;
            upDownMenu.Tag = hotkeyIncDecEnum.UpDown;
            plusMinusMenu.Tag = hotkeyIncDecEnum.PlusMinus;
            f9F10Menu.Tag = hotkeyIncDecEnum.F9F10;
            altControlMenu.Tag = hotkeyModEnum.AltControl;
            shiftAltMenu.Tag = hotkeyModEnum.ShiftAlt;
            shiftControlMenu.Tag = hotkeyModEnum.ShiftControl;
            altControlShiftMenu.Tag = hotkeyModEnum.AltControlShift;
            winAltMenu.Tag = hotkeyModEnum.WinAlt;
            winControlMenu.Tag = hotkeyModEnum.WinControl;
            winShiftMenu.Tag = hotkeyModEnum.WinShift;

            enableRecalcMenu.Tag = RecalcEnum.Enable;
            onlyExitMenu.Tag = RecalcEnum.OnlyExit;
            disableRecalcMenu.Tag = RecalcEnum.Disable;

            titleMinimumMenu.Tag = HeightTypeEnum.Title;
            menuMinimumMenu.Tag = HeightTypeEnum.Menu;

            nameMenu.Tag = HeaderModeEnum.Name;
            fontMenu.Tag = HeaderModeEnum.Font;
            nameFontMenu.Tag = HeaderModeEnum.NameFont;
        }
        #endregion

        /// <summary>
        /// Reached through Esc (CancelButton). It only hides the window, so the tray icon and
        /// hotkeys stay active.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        #region Form close handling
        /// <summary>
        /// In an activated copy that should keep its fonts on exit, only ClassFontChange.closeDone
        /// is set. In every other case the window is hidden, the tray icon removed, hotkeys
        /// unregistered and ClassFontChange.thisCloseEvent is called.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            /*for Shareware*/
            if (ClassKey.activated && !savedSettings.restoreFontsExit)
            {
                ClassFontChange.closeDone = true;
            }
            else
            {
                Hide();
                notifyIcon1.Dispose();
                // Unregistered only if they were registered, which is when the setting is on.
                if (savedSettings.enableHotkey) removeHotkey();
                ClassFontChange.thisCloseEvent();
            }

        }

        /// <summary>
        /// Also runs ClassFontChange.thisCloseEvent and removes the tray icon when the form is
        /// disposed, after FormClosing may already have done both.
        /// </summary>
        private void Form1_Disposed(object sender, EventArgs e)
        {
            notifyIcon1.Dispose();
            ClassFontChange.thisCloseEvent();
        }
        #endregion

        #region Theme Stuffs
        /// <summary>
        /// Gives the menus, strips and combo box their fonts from Theme before the theme colours
        /// are applied.
        /// </summary>
        private void fontSettings()
        {
            Theme.setFontSize(this);
            menuStrip1.Font = Theme.getFont(menuStrip1);
            contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
            statusStrip1.Font = Theme.getFont(statusStrip1);
            ctxFontMenuStrip.Font = Theme.getFont(ctxFontMenuStrip);
            // The combo box sits inside the Hotkeys submenu but uses the context-menu font.
            boldNormalComboBox.Font = contextMenuStrip1.Font;
        }

        /// <summary>
        /// Applies the light or dark colours to the form and every strip, then loads the matching
        /// image set. It runs at Load and after each theme toggle.
        /// </summary>
        private void setTheme()
        {
            Theme.setForm(this);
            Theme.setMenuTheme(menuStrip1);
            Theme.setMenuTheme(contextMenuStrip1);
            Theme.setMenuTheme(statusStrip1);
            Theme.setMenuTheme(ctxFontMenuStrip);
            lbActivate.LinkColor = this.ForeColor;
            lbActivate.VisitedLinkColor = this.ForeColor;
            lbActivate.ActiveLinkColor = this.ForeColor;
            // The Top icon depends on both theme and TopMost, so setTopIcon chooses it.
            setTopIcon();
            // The dark set loads the dark image variants, and replaceColors then tints every
            // status-bar button in ForeColor.
            if (savedSettings.darkTheme)
            {
                toolStripTheme.Image = Properties.Resources.darklightdark;
                toolStripProfile1.Image = Properties.Resources.number1dark;
                toolStripProfile2.Image = Properties.Resources.number2dark;
                toolStripProfile3.Image = Properties.Resources.number3dark;
                toolStripProfile4.Image = Properties.Resources.number4dark;
                toolStripProfile5.Image = Properties.Resources.number5dark;
                toolStripProfile6.Image = Properties.Resources.number6dark;
                toolStripIncrease.Image = Properties.Resources.incblack;
                toolStripDecrease.Image = Properties.Resources.decblack;
                toolStripBold.Image = Properties.Resources.bolddark;
                // The About icon is tinted separately because it lives on the menu strip, not the
                // status strip.
                aboutMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.about, this.ForeColor);
                replaceColors();
            }
            else
            {
                toolStripTheme.Image = Properties.Resources.darklight;
                toolStripProfile1.Image = Properties.Resources.number1;
                toolStripProfile2.Image = Properties.Resources.number2;
                toolStripProfile3.Image = Properties.Resources.number3;
                toolStripProfile4.Image = Properties.Resources.number4;
                toolStripProfile5.Image = Properties.Resources.number5;
                toolStripProfile6.Image = Properties.Resources.number6;
                toolStripIncrease.Image = Properties.Resources.incwhite;
                toolStripDecrease.Image = Properties.Resources.decwhite;
                toolStripBold.Image = Properties.Resources.bold;
                aboutMenu.Image = Properties.Resources.about;
            }

            // The combo box does not follow the strip theme by itself, so its colours are copied
            // from the form.
            boldNormalComboBox.BackColor = this.BackColor;
            boldNormalComboBox.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// Picks one of four Top images from the theme and the current TopMost value.
        /// </summary>
        private void setTopIcon()
        {
            try
            {
                if (savedSettings.darkTheme)
                {
                    if (TopMost) toolStripTop.Image = Properties.Resources.topdarkon;
                    else toolStripTop.Image = Properties.Resources.topdark;
                }
                else
                {
                    if (TopMost) toolStripTop.Image = Properties.Resources.toplighton;
                    else toolStripTop.Image = Properties.Resources.top;
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces each status-bar button image with a copy tinted in ForeColor; an image that
        /// cannot be copied is left as it is.
        /// </summary>
        private void replaceColors()
        {
            foreach (object obj in statusStrip1.Items)
            {
                try
                {
                    if (!(obj is ToolStripDropDownButton)) continue;
                    ToolStripDropDownButton tbs = obj as ToolStripDropDownButton;
                    // A copy is drawn from, so the source image keeps its original colours.
                    tbs.Image = ChangeToColor(new Bitmap(tbs.Image), this.ForeColor);
                }
                catch { }
            }
        }

        /// <summary>
        /// Draws the bitmap with every pixel's colour replaced by c while keeping its alpha. For
        /// example, a pixel of (40, 80, 120) with alpha 200 drawn with white becomes (255, 255,
        /// 255) with alpha 200, so shapes and antialiased edges survive while the colour changes.
        /// </summary>
        private Bitmap ChangeToColor(Bitmap bmp, Color c)
        {
            Bitmap bmp2 = new Bitmap(bmp.Width, bmp.Height);
            using (Graphics g = Graphics.FromImage(bmp2))
            {
                // ColorMatrix works on values from 0 to 1, so each channel of c is divided by 255.
                float r = c.R / 255f;
                float gc = c.G / 255f;
                float b = c.B / 255f;
                // The first three rows are zero, so the source colour is dropped. The alpha row
                // passes alpha through, and the last row adds c as a constant.
                System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix(new float[][] {
                new float[] {0,0,0,0,0},
                new float[] {0,0,0,0,0},
                new float[] {0,0,0,0,0},
                new float[] {0,0,0,1,0},
                new float[] {r,gc,b,0, 1}
                });
                using (System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes())
                {
                    ia.SetColorMatrix(cm);
                    // Source and destination rectangles are the same size, so the image is not
                    // scaled.
                    g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                }
            }
            return bmp2;
        }


        #endregion

        #region SystemTray
        /// <summary>
        /// The item texts are rebuilt each time the menu opens, so a language change or a new font
        /// size shows up without rebuilding the menu.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // These items are set here rather than by the language pass.
                fontTypeMenu.Text = LangClass.getTextFromDict("FontType");
                boldNormalMenu.Text = LangClass.getTextFromDict("BoldNormal");
                applyMenu.Text = LangClass.getTextFromDict("Apply");
                saveCurrentFontMenu.Text = LangClass.getTextFromDict("SaveCurrentFont");
                defaultFontMenu.Text = LangClass.getTextFromDict("DefaultFont");
                savedFontMenu.Text = LangClass.getTextFromDict("SavedFont");
                startFontMenu.Text = LangClass.getTextFromDict("StartFont");
                exitCtxMenu.Text = LangClass.getTextFromDict("Exit");
                // The current size is shown in brackets after the Font Size label.
                int currentfontSize = (int)Math.Round(SystemFonts.MenuFont.SizeInPoints);
                fontSizeMenu.Text = LangClass.getTextFromDict("FontSize") + " [" + currentfontSize.ToString() + "]";

                // The position in this array must match hotkeyEnum, because the index is passed as
                // the hotkey slot: index 6 is ApplyDefault, index 10 ChangeBold.
                ToolStripMenuItem[] shortcutPointers = new ToolStripMenuItem[] { font1Menu, font2Menu, font3Menu, font4Menu, font5Menu, fontDefaultMenu, defaultFontMenu, savedFontMenu, plus1Menu, minus1Menu, boldNormalMenu };
                for (int i = 0; i < shortcutPointers.Count(); i++)
                {
                    // Shortcuts appear in short form, for example "[AC + F3]", only when hotkeys
                    // are enabled and set to show.
                    if (savedSettings.enableHotkey && savedSettings.showHotkey) shortcutPointers[i].ShortcutKeyDisplayString = "[" + getShortcutInfo(i, infoType.Short) + "]";
                    else shortcutPointers[i].ShortcutKeyDisplayString = "";
                }

                // The Activate entry and its separator appear only in the last 5 days or fewer,
                // and use the same text as the status-bar link.
                bool daysCheck = ClassKey.keyStruct.remainingDays <= 5;
                activateCtxMenu.Visible = daysCheck;
                toolStripSeparator12.Visible = daysCheck;
                if (daysCheck)
                {
                    activateCtxMenu.Text = lbActivate.Text;
                    activateCtxMenu.Image = (ClassKey.activated ? null : Properties.Resources.redsignal);
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles the context-menu items that have no submenu: exit, bold toggle, saving the
        /// current font and opening the window for activation. It is also called directly by the
        /// bold hotkey and the status-bar Bold button.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The menu is closed first so it is not left open while the form closes or the
                // system font changes.
                if (e.ClickedItem == exitCtxMenu)
                {
                    contextMenuStrip1.Close();
                    Close();
                }
                else if (e.ClickedItem == boldNormalMenu)
                {
                    contextMenuStrip1.Close();
                    // Regular becomes Bold; any other style, including Italic, becomes Regular. So
                    // the toggle always ends in one of these two styles.
                    FontStyle fontStyle = FontStyle.Regular;
                    Font oldFont = SystemFonts.MenuFont;
                    if (oldFont.Style == FontStyle.Regular)
                    {
                        fontStyle = FontStyle.Bold;
                    }
                    // Size is rounded to whole points and the family is unchanged.
                    Font newFont = new Font(oldFont.Name, (int)Math.Round(oldFont.SizeInPoints), fontStyle);
                    fontOutAll(newFont);
                    showFontsOnPanel();
                }
                else if (e.ClickedItem == saveCurrentFontMenu)
                {
                    // Saves the current system font as a profile for the Saved Font item.
                    savedSettings.savedFont = fontToProfile(SystemFonts.MenuFont);
                    savedSettings.Save();
                    showFontsOnPanel();
                }
                else if (e.ClickedItem == activateCtxMenu)
                {
                    // Brings the window forward for activation.
                    Visible = true;
                    // Setting TopMost twice brings the window to the front and leaves TopMost as
                    // it was.
                    TopMost = !TopMost;
                    TopMost = !TopMost;
                    WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// A left click toggles the window between hidden and shown; right clicks open the tray
        /// menu instead.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // When shown, the window is raised in front and restored if it was minimised.
                    Visible = !Visible;
                    if (Visible)
                    {
                        TopMost = !TopMost;
                        TopMost = !TopMost;
                        WindowState = FormWindowState.Normal;
                    }
                }
                catch { }
            }
        }
        #endregion

        #region statusStrip
        /// <summary>
        /// Toggles and saves the theme, then reapplies colours and images. showFontsOnPanel resets
        /// the row markers to the new BackColor.
        /// </summary>
        private void toolStripTheme_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.darkTheme = !savedSettings.darkTheme;
                savedSettings.Save();
                setTheme();
                showFontsOnPanel();
            }
            catch { }
        }

        /// <summary>
        /// Toggles TopMost and shows the matching icon, tinted in ForeColor.
        /// </summary>
        private void toolStripTop_Click(object sender, EventArgs e)
        {
            try
            {
                // The displayed image is kept so it can be disposed once replaced.
                Image oldIcon = toolStripTop.Image;
                TopMost = !TopMost;
                setTopIcon();
                // The icon chosen by setTopIcon is used only as the source for the tinted copy and
                // is disposed after it.
                using (Image topIcon = toolStripTop.Image)
                using (Bitmap topCopy = new Bitmap(topIcon))
                    toolStripTop.Image = ChangeToColor(topCopy, this.ForeColor);
                oldIcon.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Stores the window size after a user resize, but only once startup is done and only in
        /// the normal, visible state.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                if (!initOk) return;
                if (WindowState != FormWindowState.Normal) return;
                // Coordinates far off-screen (below -12345) are ignored, so a window moved out of
                // view is never saved.
                if (Location.X < -12345) return;
                if (Location.Y < -12345) return;
                if (!Visible) return;
                if (!Size.Equals(savedSettings.formSize))
                {
                    savedSettings.formSize = Size;
                    savedSettings.Save();
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds each language label as "[code] translated name" and marks the current language
        /// with a red background.
        /// </summary>
        private void languagesMenu_DropDownOpening(object sender, EventArgs e)
        {
            englishMenu.Text = "[en] " + LangClass.getTextFromDict("English");
            hungarianMenu.Text = "[hu] " + LangClass.getTextFromDict("Hungarian");
            spanishMenu.Text = "[es] "+LangClass.getTextFromDict("Spanish");
            brazilianPortugueseMenu.Text= "[pt-BR] "+LangClass.getTextFromDict("BrazilianPortuguese");
            koreanMenu.Text="[ko] "+LangClass.getTextFromDict("Korean");
            polishMenu.Text="[pl] "+LangClass.getTextFromDict("Polish");
            simplifiedChineseMenu.Text="[zh-CN] "+LangClass.getTextFromDict("SimplifiedChinese");
            frenchMenu.Text="[fr] "+LangClass.getTextFromDict("French");
            germanMenu.Text="[de] "+LangClass.getTextFromDict("German");
            traditionalChineseMenu.Text="[zh-TW] "+LangClass.getTextFromDict("TraditionalChinese");
            dutchMenu.Text="[nl] "+LangClass.getTextFromDict("Dutch");
            italianMenu.Text = "[it] " + LangClass.getTextFromDict("Italian");
            turkishMenu.Text = "[tr] " + LangClass.getTextFromDict("Turkish");
            russianMenu.Text = "[ru] " + LangClass.getTextFromDict("Russian");
            romanianMenu.Text = "[ro] " + LangClass.getTextFromDict("Romanian");
            customMenu.Text = LangClass.getTextFromDict("CustomLanguage");

            // Only items with a Tag are marked; the Tag is compared as an int with
            // savedSettings.currentLanguage.
            foreach (ToolStripItem item in languagesMenu.DropDownItems)
            {
                if (item is ToolStripSeparator) continue;
                if (item.Tag == null) continue;
                try
                {
                    // The previous background image is disposed before a new one is created, so
                    // repeated openings do not pile up images.
                    item.BackgroundImage?.Dispose();
                    if ((int)item.Tag == savedSettings.currentLanguage)
                    {
                        item.BackgroundImage = ClassMyImages.menuBackImage(item, Color.Red);
                    }
                    else item.BackgroundImage = null;
                }
                catch { }
            }
        }

        private void languagesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before any dialog opens.
            languagesMenu.HideDropDown();
            if (e.ClickedItem is ToolStripSeparator) return;
            // Runs before the Enabled check, so it is called for every click on a non-separator
            // item.
            LangClass.languageChangedInit();
            if (!languagesMenu.Enabled) return;
            // An item without a Tag opens the translation dialog. Its texts are written to the
            // form only if the dialog returns OK.
            if (e.ClickedItem.Tag == null)
            {
                LangClass.saveCustomFile();
                FormTranslate formTranslate = new FormTranslate();
                formTranslate.ShowDialog(this);
                if (formTranslate.DialogResult == DialogResult.OK) LangClass.currentLanguageOut(this);
                showActivateInfo();
                return;
            }
            // A tagged item becomes the saved language. The custom item also writes the custom
            // language file before the texts are applied.
            savedSettings.currentLanguage = (int)e.ClickedItem.Tag;
            savedSettings.Save();
            if(e.ClickedItem == customMenu) LangClass.saveCustomFile();
            LangClass.currentLanguageOut(this);
            showActivateInfo();
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            showAboutForm(AboutEnum.About);
        }
        private void lbActivate_Click(object sender, EventArgs e)
        {
            showAboutForm(AboutEnum.Activation);
        }

        /// <summary>
        /// Opens the About dialog in the given mode. It then refreshes the activation link and the
        /// panel, since activation may have changed while the dialog was open.
        /// </summary>
        private void showAboutForm(AboutEnum startMode = AboutEnum.About)
        {
            // Nothing opens while minimised.
            if (WindowState == FormWindowState.Minimized) return;
            FormAbout formAbout = new FormAbout(startMode);
            formAbout.StartPosition = FormStartPosition.CenterParent;
            formAbout.ShowDialog(this);
            // A new activation state shows up at once in the status bar, the panel and the menus.
            showActivateInfo();
            showFontsOnPanel();
        }

        /// <summary>
        /// Fills the first fontCount items of the Font Type submenu, by position, with the slot
        /// names. The Tag holds the family that fontTypeMenu_DropDownItemClicked applies; an empty
        /// slot gets a generic label, no Tag and is disabled.
        /// </summary>
        private void initFontTypeMenus()
        {
            try
            {
                for (int i = 0; i < fontCount; i++)
                {
                    try
                    {
                        // An empty slot gets a generic "Font n" label, no Tag and a disabled
                        // state, so it cannot be applied.
                        if (string.IsNullOrWhiteSpace(savedSettings.fontNames[i]))
                        {
                            fontTypeMenu.DropDownItems[i].Text = LangClass.getTextFromDict("Font") + " " + (i + 1).ToString();
                            fontTypeMenu.DropDownItems[i].Tag = null;
                            fontTypeMenu.DropDownItems[i].Enabled = false;
                        }
                        else
                        {
                            fontTypeMenu.DropDownItems[i].Text = savedSettings.fontNames[i];
                            fontTypeMenu.DropDownItems[i].Tag = savedSettings.fontNames[i];
                            fontTypeMenu.DropDownItems[i].Enabled = true;
                        }
                    }
                    catch { }
                }
                fontDefaultMenu.Text = LangClass.getTextFromDict("Default");
                // The default item's Tag is the default family, so it is applied just like a slot.
                fontDefaultMenu.Tag = ClassFontChange.defaultFont.Name;
            }
            catch { }
        }

        /// <summary>
        /// Paints background color for current font
        /// </summary>
        private void fontTypeMenu_DropDownOpened(object sender, EventArgs e)
        {
            // Marks, with a red background, the slot items and the default item whose family
            // equals the current system menu font.
            try
            {
                for (int i = 0; i < fontCount; i++)
                {
                    try
                    {
                        // The old background is disposed before a new one is created or the slot
                        // is cleared.
                        fontTypeMenu.DropDownItems[i].BackgroundImage?.Dispose();
                        if (savedSettings.fontNames[i] == SystemFonts.MenuFont.Name)
                        {
                            fontTypeMenu.DropDownItems[i].BackgroundImage = ClassMyImages.menuBackImage(fontTypeMenu.DropDownItems[i], Color.Red);
                        }
                        else fontTypeMenu.DropDownItems[i].BackgroundImage = null;
                    }
                    catch { }
                }

                // The default item sits after a separator, so it is handled outside the index
                // loop.
                if (ClassFontChange.defaultFont.Name == SystemFonts.MenuFont.Name)
                {
                    fontDefaultMenu.BackgroundImage = ClassMyImages.menuBackImage(fontDefaultMenu, Color.Red);
                }
                else fontDefaultMenu.BackgroundImage = null;
            }
            catch { }
        }

        /// <summary>
        /// Applies the clicked family at the current size and style. It does nothing when the item
        /// has no Tag or the family is already active.
        /// </summary>
        private void fontTypeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The tray menu is closed before the font change.
                contextMenuStrip1.Close();
                if (e.ClickedItem.Tag == null) return;
                string newName = e.ClickedItem.Tag.ToString();
                if (string.IsNullOrWhiteSpace(newName)) return;
                // Skips the full system update when the family is already active.
                if (SystemFonts.MenuFont.Name == newName) return; //no change
                Font oldFont = SystemFonts.MenuFont;
                // The size is rounded to whole points, so only the family changes.
                Font newFont = new Font(newName, (int)Math.Round(oldFont.SizeInPoints), oldFont.Style);
                fontOutAll(newFont);
                showFontsOnPanel();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        //Sets the current font + backs up font
        private void fontOutAll(Font font)
        {
            // The shared write path for every font change. Without activation, nothing is written
            // and no profile is saved.
            if (!ClassKey.activated) return;
            // Runs before the system font is written.
            killNotResponding();

            // The single LOGFONT is copied into every system font slot below.
            LOGFONT logFont = new LOGFONT();
            font.ToLogFont(logFont);

            Dictionary<IntPtr, Rectangle> rectDict = null;
            // In Enable resize mode, the positions and sizes of open windows are recorded before
            // the change and put back afterwards.
            if (savedSettings.recalcMode == (int)RecalcEnum.Enable) rectDict = ClassFontChange.buildRectDict();

            // The other metrics are read first, so only the font fields change.
            NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
            ncm.lfCaptionFont = logFont;
            ncm.lfMenuFont = logFont;
            ncm.lfMessageFont = logFont;
            ncm.lfSMCaptionFont = logFont;
            ncm.lfStatusFont = logFont;
            if (rectDict != null)
            {// use backup height data
                // In the same resize mode, the backed-up heights are also written into the
                // metrics, so the new font does not change them.
                ClassFontChange.setSizes(ref ncm, ClassFontChange.getBackupSizes(true));
            }
            ClassFontChange.setNONCLIENTMETRICS(ncm);

            // The icon title font gets the same LOGFONT, written through the separate icon
            // metrics.
            ICONMETRICS icm = ClassFontChange.getICONMETRICS();
            icm.lfFont = logFont;
            ClassFontChange.setICONMETRICS(icm);
            // Windows are put back only after both metric writes.
            if (rectDict != null)
            {
                ClassFontChange.applyRectDict(rectDict);
            }

            // Saved as a profile for the Start Font item and for applyLastFonts on the next start.
            savedSettings.lastMenuFont = fontToProfile(font);
            savedSettings.Save();
        }

        /// <summary>
        /// Ends every process that has a main window and does not respond, except this one. The
        /// process list is collected first, then each is killed with a 100 ms pause between them.
        /// </summary>
        private void killNotResponding()
        {
            try
            {
                List<int> list = new List<int>();//ids of not responding processes
                foreach (Process process in Process.GetProcesses())
                {
                    // Processes without a main window are skipped.
                    if (process.MainWindowHandle == IntPtr.Zero) continue;
                    if (process.Responding) continue;
                    list.Add(process.Id);
                }

                int currentId = Process.GetCurrentProcess().Id;

                foreach (int id in list)
                {
                    try
                    {
                        // This process is skipped even if it is listed.
                        if (id == currentId) continue;
                        Process.GetProcessById(id).Kill();
                        // Pauses after each kill.
                        System.Threading.Thread.Sleep(100);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the clicked size delta to the current font, clamped to 9–24. For example, 12 pt
        /// with -3 gives 9, and 10 pt with -3 gives 7, which is clamped to 9.
        /// </summary>
        private void fontSizeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Separators are ignored before the menu is closed.
                if (e.ClickedItem is ToolStripSeparator) return;
                contextMenuStrip1.Close();
                Font currentFont = SystemFonts.MenuFont;
                // An item without a Tag falls back to the default font's size.
                int size = (int)Math.Round(ClassFontChange.defaultFont.SizeInPoints);//Curiously here only the default font type is good
                // A tagged item adds its delta to the rounded current size.
                if (e.ClickedItem.Tag != null) size = (int)Math.Round(currentFont.SizeInPoints) + (int)e.ClickedItem.Tag;
                if (size < 9) size = 9; else if (size > 24) size = 24;
                // Returns when the font's Size already equals the target.
                if (currentFont.Size == size) return;
                Font newFont = new Font(currentFont.Name, size, currentFont.Style);
                fontOutAll(newFont);
                showFontsOnPanel();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Profile buttons 1–5 and the sixth (default) button click the matching Font Type item, so
        /// they follow its enabled state and Tag.
        /// </summary>
        private void toolStripProfile1_Click(object sender, EventArgs e)
        {
            font1Menu.PerformClick();
        }

        private void toolStripProfile2_Click(object sender, EventArgs e)
        {
            font2Menu.PerformClick();
        }

        private void toolStripProfile3_Click(object sender, EventArgs e)
        {
            font3Menu.PerformClick();
        }

        private void toolStripProfile4_Click(object sender, EventArgs e)
        {
            font4Menu.PerformClick();
        }

        private void toolStripProfile5_Click(object sender, EventArgs e)
        {
            font5Menu.PerformClick();
        }

        private void toolStripProfile6_Click(object sender, EventArgs e)
        {
            fontDefaultMenu.PerformClick();
        }
        #region Bold Normal
        /// <summary>
        /// The Increase and Decrease buttons click the one-step size items, so they share the size
        /// clamping.
        /// </summary>
        private void toolStripIncrease_Click(object sender, EventArgs e)
        {
            plus1Menu.PerformClick();
        }

        private void toolStripDecrease_Click(object sender, EventArgs e)
        {
            minus1Menu.PerformClick();
        }

        /// <summary>
        /// Toggles bold through the context-menu handler, like the bold hotkey.
        /// </summary>
        private void toolStripBold_Click(object sender, EventArgs e)
        {
            contextMenuStrip1_ItemClicked(contextMenuStrip1, new ToolStripItemClickedEventArgs(boldNormalMenu));
        }
        #endregion

        #endregion

        #region Hotkeys
        /// <summary>
        /// Fills the bold combo box the first time the submenu opens, then ticks the saved hotkey
        /// choices and syncs the enable/show items. If the combo cannot be filled or selected, the
        /// Bold submenu is disabled.
        /// </summary>
        private void hotkeysMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The combo is filled only once; later openings only select the saved key.
                if (boldNormalComboBox.Items.Count == 0)
                {
                    try
                    {
                        boldNormalComboBox.FlatStyle = FlatStyle.Flat;
                        boldNormalComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        boldNormalComboBox.AutoSize = false;
                        boldNormalComboBox.Size = new Size(80, 0);
                        boldNormalComboBox.DropDownHeight = 200;
                        boldNormalComboBox.Items.Add(f12text);
                        // The letters are added as char values, so SelectedItem can be compared
                        // with the char stored in settings and cast back to char in
                        // applyBoldMenu_Click.
                        for (char c = 'A'; c <= 'Z'; c++)
                        {
                            boldNormalComboBox.Items.Add(c);
                        }
                    }
                    catch { boldNormalMainMenu.Enabled = false; }
                }
                try
                {
                    // The stored 'f' is shown as the "F12" entry.
                    if (savedSettings.hotkeyBold == f12char) boldNormalComboBox.SelectedItem = f12text;
                    else boldNormalComboBox.SelectedItem = savedSettings.hotkeyBold;
                }
                catch { boldNormalMainMenu.Enabled = false; }

                // Each submenu's enum Tags are compared with the saved int, so the current choice
                // is ticked.
                checKMenuItem(fontsMenu, savedSettings.hotkeyFont);
                checKMenuItem(increaseDecreaseMenu, savedSettings.hotkeyIncDec);
                checKMenuItem(modifiersMenu, savedSettings.hotkeyMod);

                // Show is ticked only when hotkeys are also enabled, and it is disabled along with
                // List when hotkeys are off.
                enableHotKeysMenu.Checked = savedSettings.enableHotkey;
                showHotKeysMenu.Checked = savedSettings.showHotkey && savedSettings.enableHotkey;
                showHotKeysMenu.Enabled = savedSettings.enableHotkey;
                listMenu.Enabled = savedSettings.enableHotkey;
            }
            catch { }
        }

        /// <summary>
        /// Ticks the child whose Tag equals activeNumber and clears the others. Children without a
        /// Tag, and anything that is not a menu item, are skipped.
        /// </summary>
        private void checKMenuItem(ToolStripMenuItem menuItem, int activeNumber)
        {
            foreach (ToolStripItem item in menuItem.DropDownItems)
            {
                try
                {
                    // Separators have no Tag and are skipped before the cast.
                    if (item.Tag == null) continue;
                    ((ToolStripMenuItem)item).Checked = ((int)item.Tag == activeNumber);
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles List, Enable and Show in the Hotkeys menu.
        /// </summary>
        private void hotkeysMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // List only opens the dialog; it uses its own if, so the following checks still
                // run and do not match.
                if (e.ClickedItem == listMenu)
                {
                    showShortcuts();
                }

                // Toggling registers or unregisters the hotkeys at once and refreshes the panel's
                // shortcut column.
                if (e.ClickedItem == enableHotKeysMenu)
                {
                    savedSettings.enableHotkey = !savedSettings.enableHotkey;
                    savedSettings.Save();
                    if (savedSettings.enableHotkey) addHotkey(); else removeHotkey();
                    showFontsOnPanel();
                }
                else if (e.ClickedItem == showHotKeysMenu)
                {
                    savedSettings.showHotkey = !savedSettings.showHotkey;
                    savedSettings.Save();
                    showFontsOnPanel();
                }
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Builds one text line per hotkey slot, in hotkeyEnum order, and shows it in a message
        /// dialog. The loop covers slots 0–4, and i then continues through 5 to 10.
        /// </summary>
        private void showShortcuts()//Shows the active shortcut
        {
            StringBuilder sb = new StringBuilder();
            int i;
            for (i = 0; i < fontCount; i++)
            {
                sb.Append(getShortcutInfo(i, infoType.Long));
                sb.Append(space);
                sb.Append(rightArrow);
                sb.Append(space);
                sb.Append(LangClass.getTextFromDict("Font"));
                sb.Append(space);
                sb.Append(i + 1);
                sb.Append(Environment.NewLine);
            }
            // After the loop, i is 5 (FontDefault). Each later call moves i to the next slot: 6
            // ApplyDefault, 7 ApplySaved, 8 Increment, 9 Decrement, 10 ChangeBold.
            sb.Append(getShortcutInfo(i++, infoType.Long));//fontDefault 
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("Defaultfont"));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            // The apply lines add, in brackets, the name of the font they would apply.
            sb.Append(getShortcutInfo(i++, infoType.Long));
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("ApplyDefault"));
            sb.Append(getFontNameExtemsion(ClassFontChange.defaultFont));
            sb.Append(Environment.NewLine);

            sb.Append(getShortcutInfo(i++, infoType.Long));
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("ApplySaved"));
            sb.Append(getFontNameExtemsion(savedSettings.savedFont));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            sb.Append(getShortcutInfo(i++, infoType.Long));
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("Increase"));
            sb.Append(Environment.NewLine);

            sb.Append(getShortcutInfo(i++, infoType.Long));
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("Decrease"));
            sb.Append(Environment.NewLine);

            sb.Append(getShortcutInfo(i++, infoType.Long));
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("BoldNormal"));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            sb.Append("ESC");
            sb.Append(" = ");
            sb.Append(LangClass.getTextFromDict("Hide"));
            sb.Append(Environment.NewLine);

            FormMessage formMessage = new FormMessage(LangClass.getTextFromDict("Hotkeys"), sb.ToString(), false,null);
            formMessage.ShowDialog(this);
        }

        /// <summary>
        /// Returns " [full font name]" for a Font, or for a non-empty profile string, and an empty
        /// string for an empty profile or any error.
        /// </summary>
        private string getFontNameExtemsion(object data)
        {
            string retVal = "";
            try
            {
                // A profile string is parsed first, so an uninstalled family shows as the default
                // font.
                if(data is Font)
                {
                    retVal = ClassFontChange.getFontFullName((Font)data);
                }
                else
                {
                    string profile = data.ToString();
                    if (!string.IsNullOrWhiteSpace(profile))
                    {
                        retVal = ClassFontChange.getFontFullName(profileToFont(profile));
                    }
                    else throw new Exception("empty");
                }
                // Brackets are added only after a name was found.
                retVal = " [" + retVal + "]";
            }
            catch { retVal = ""; }
            return retVal;
        }

        /// <summary>
        /// Builds the shortcut text for a hotkey slot: the modifier prefix, " + ", then the key.
        /// Example: Alt + Control, F1–F6 family and slot 2 gives "Alt + Control + F3" in Long form
        /// and "AC + F3" in Short form.
        /// </summary>
        private string getShortcutInfo(int number, infoType infoType)
        {
            string retVal = "";

            // The prefix depends only on savedSettings.hotkeyMod.
            if (infoType == infoType.Short)//used in context menu
            {
                switch (savedSettings.hotkeyMod)
                {
                    case (int)hotkeyModEnum.AltControl: retVal = "AC"; break;
                    case (int)hotkeyModEnum.ShiftControl: retVal = "SC"; break;
                    case (int)hotkeyModEnum.ShiftAlt: retVal = "SA"; break;
                    case (int)hotkeyModEnum.AltControlShift: retVal = "ACS"; break;
                    case (int)hotkeyModEnum.WinAlt: retVal = "WA"; break;
                    case (int)hotkeyModEnum.WinControl: retVal = "WC"; break;
                    case (int)hotkeyModEnum.WinShift: retVal = "WS"; break;
                }
            }
            else
            {
                switch (savedSettings.hotkeyMod)
                {
                    case (int)hotkeyModEnum.AltControl: retVal = "Alt + Control"; break;
                    case (int)hotkeyModEnum.ShiftControl: retVal = "Shift + Control"; break;
                    case (int)hotkeyModEnum.ShiftAlt: retVal = "Shift + Alt"; break;
                    case (int)hotkeyModEnum.AltControlShift: retVal = "Alt + Control + Shift"; break;
                    case (int)hotkeyModEnum.WinAlt: retVal = "Win + Alt"; break;
                    case (int)hotkeyModEnum.WinControl: retVal = "Win + Control"; break;
                    case (int)hotkeyModEnum.WinShift: retVal = "Win + Shift"; break;
                }
            }
            // Appended even when no modifier matched, in which case the text starts with " + ".
            retVal += " + ";

            // The cast is only a label for the int; values above ChangeBold match no case and get
            // no key text.
            switch ((hotkeyEnum)number)
            {
                case hotkeyEnum.Font1:
                case hotkeyEnum.Font2:
                case hotkeyEnum.Font3:
                case hotkeyEnum.Font4:
                case hotkeyEnum.Font5:
                case hotkeyEnum.FontDefault:
                case hotkeyEnum.ApplySaved:
                case hotkeyEnum.ApplyDefault:
                    // All eight font-type slots, including ApplyDefault (slot 6) and ApplySaved
                    // (slot 7), show key number + 1, for example F7 and F8.
                    switch (savedSettings.hotkeyFont)
                    {
                        case (int)hotkeyFontEnum.F1F6:retVal += "F" + (number + 1).ToString(); break;
                        case (int)hotkeyFontEnum.Normal16: retVal += (number + 1).ToString(); break;
                        case (int)hotkeyFontEnum.Num16: retVal += "Num" + (number + 1).ToString(); break;
                    }
                    break;
                case hotkeyEnum.Increment:
                    switch (savedSettings.hotkeyIncDec)
                    {
                        case (int)hotkeyIncDecEnum.PageUpDown: retVal += "PageUp"; break;
                        case (int)hotkeyIncDecEnum.UpDown: retVal += "Up"; break;
                        case (int)hotkeyIncDecEnum.PlusMinus: retVal += "\"+\""; break;
                        case (int)hotkeyIncDecEnum.F9F10: retVal += "F9"; break;
                    }
                    break;
                case hotkeyEnum.Decrement:
                    switch (savedSettings.hotkeyIncDec)
                    {
                        case (int)hotkeyIncDecEnum.PageUpDown: retVal += "PageDown"; break;
                        case (int)hotkeyIncDecEnum.UpDown: retVal += "Down"; break;
                        case (int)hotkeyIncDecEnum.PlusMinus: retVal += "\"-\""; break;
                        case (int)hotkeyIncDecEnum.F9F10: retVal += "F10"; break;
                    }
                    break;
                // Bold shows "F12" for the stored 'f', otherwise the letter itself.
                case hotkeyEnum.ChangeBold:
                    if (savedSettings.hotkeyBold == f12char) retVal += f12text;
                    else retVal += savedSettings.hotkeyBold;
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Stores the chosen bold key and registers all hotkeys again, so the new key takes effect
        /// at once. With nothing selected, the cast throws and nothing changes.
        /// </summary>
        private void applyBoldMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // "F12" is stored as 'f'; a letter is unboxed straight from the char items.
                if (boldNormalComboBox.SelectedItem.ToString() == f12text) savedSettings.hotkeyBold = f12char;
                else savedSettings.hotkeyBold = (char)boldNormalComboBox.SelectedItem;
                savedSettings.Save();
                addHotkey();
            }
            catch { }
        }

        /// <summary>
        /// Stores the chosen font-key family, registers the hotkeys again and refreshes the panel
        /// shortcuts. A non-int Tag throws and is reported.
        /// </summary>
        private void fontsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Clicked items carry enum Tags, which unbox to their int value.
                savedSettings.hotkeyFont = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                addHotkey();
                showFontsOnPanel();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Stores the increase/decrease key pair and registers the hotkeys again. The panel is not
        /// refreshed here, since it shows only the font-key shortcuts.
        /// </summary>
        private void increaseDecreaseMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.hotkeyIncDec = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                addHotkey();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Stores the modifier set, registers the hotkeys again and refreshes the panel, whose
        /// shortcut texts include the modifier.
        /// </summary>
        private void modifiersMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.hotkeyMod = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                addHotkey();
                showFontsOnPanel();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        //Turns off the hotkeys
        public void removeHotkey()
        {
            try
            {
                // Unregisters every id from 10 to 20, including ids that were never registered.
                for (int i = 0; i < keyNumber; i++)
                {
                    UnregisterHotKey(this.Handle, i + firstKeyId);

                }
            }
            catch { }
        }



        //Starts the hotkeys
        public void addHotkey()
        {
            // Registers all eleven hotkeys from the current settings. Old registrations are
            // removed first, so it can be called after any settings change.
            try
            {
                // With hotkeys disabled, nothing is registered and any earlier registrations stay
                // as they were; the Enable toggle calls removeHotkey itself.
                if (!savedSettings.enableHotkey) return;
                // The old set must be removed first, because the same ids are registered again.
                removeHotkey();

                //modifiers
                int modifiers = MOD_NOREPEAT;
                // Example: Shift + Alt gives 0x4000 + 0x4 + 0x1 = 0x4005. An unknown value gets
                // Alt + Control.
                if (savedSettings.hotkeyMod == (int)hotkeyModEnum.AltControl) modifiers += MOD_ALT + MOD_CONTROL;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.ShiftControl) modifiers += MOD_SHIFT + MOD_CONTROL;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.ShiftAlt) modifiers += MOD_SHIFT + MOD_ALT;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.AltControlShift) modifiers += MOD_ALT + MOD_CONTROL + MOD_SHIFT;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.WinAlt) modifiers += MOD_WIN + MOD_ALT;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.WinControl) modifiers += MOD_WIN + MOD_CONTROL;
                else if (savedSettings.hotkeyMod == (int)hotkeyModEnum.WinShift) modifiers += MOD_WIN + MOD_SHIFT;
                else modifiers += MOD_ALT + MOD_CONTROL;
                //modifiers

                int[] fontKeyCodes = functionKeyCodes;
                // F1–F6 is the default family; the other two choices pick the number-row or numpad
                // table.
                if (savedSettings.hotkeyFont == (int)hotkeyFontEnum.Normal16) fontKeyCodes = numberKeyCodes;
                else if (savedSettings.hotkeyFont == (int)hotkeyFontEnum.Num16) fontKeyCodes = numpadKeyCodes;

                // One key code per hotkey slot, indexed by hotkeyEnum.
                int[] keyCodes = new int[keyNumber];
                // Eight codes fill Font1 through ApplySaved (indices 0–7). Increment, Decrement
                // and ChangeBold are set separately below.
                for (int i = 0; i < functionKeyCodes.Count(); i++)
                {
                    keyCodes[i] = fontKeyCodes[i];
                }
                // Page Up and Page Down are the default pair when no other choice matches.
                int increaseKeyCode = 33;//pageup
                int decreaseKeyCode = 34;//pagedown
                if (savedSettings.hotkeyIncDec == (int)hotkeyIncDecEnum.UpDown)
                {
                    increaseKeyCode = 38;//up
                    decreaseKeyCode = 40;//down
                }
                else if (savedSettings.hotkeyIncDec == (int)hotkeyIncDecEnum.PlusMinus)
                {
                    increaseKeyCode = 107;//Add 
                    decreaseKeyCode = 109;//Minus
                }
                else if (savedSettings.hotkeyIncDec == (int)hotkeyIncDecEnum.F9F10)
                {
                    increaseKeyCode = 120;//F9
                    decreaseKeyCode = 121;//F10
                }
                // Indices 8 and 9 get the chosen pair.
                keyCodes[(int)hotkeyEnum.Increment] = increaseKeyCode;
                keyCodes[(int)hotkeyEnum.Decrement] = decreaseKeyCode;
                // 0x7B is F12. A letter is used as its own char code, for example 'B' gives 66.
                if (savedSettings.hotkeyBold == f12char) keyCodes[(int)hotkeyEnum.ChangeBold] = 0x7B; //F12
                else keyCodes[(int)hotkeyEnum.ChangeBold] = savedSettings.hotkeyBold;

                // RegisterHotKey results are not checked, so a key taken by another program simply
                // stays inactive.
                for (int i = 0; i < keyNumber; i++)
                {
                    RegisterHotKey(this.Handle, i + firstKeyId, modifiers, keyCodes[i]);
                }
            }
            catch { }
        }
        #endregion

        #region "Others" Menu

        /// <summary>
        /// Syncs ticks and enabled states with settings each time the Others menu opens, including
        /// the autostart state read from ClassAutostart.
        /// </summary>
        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                restoreFontsOnExitMenu.Checked = savedSettings.restoreFontsExit;
                // The start-with-last-fonts option can be changed only while fonts are restored on
                // exit.
                startWithRecentMenu.Enabled = savedSettings.restoreFontsExit;
                startWithRecentMenu.Checked = savedSettings.startWithRecent;
                minimizeToSystemTrayMenu.Checked = savedSettings.minimizeToSystemTray;
                // The size tools need activation, like the font items.
                recalcSizesMenu.Enabled = ClassKey.activated;
                scrollbarSizeMenu.Enabled = ClassKey.activated;
                menuMinimumMenu.Enabled = ClassKey.activated;
                titleMinimumMenu.Enabled = ClassKey.activated;
                // Read freshly on each opening, so autostartMenu_Click toggles from the real
                // state.
                autostartMenu.Checked = ClassAutostart.getAutostartInit();
            }
            catch { }
        }

        /// <summary>
        /// Opens the spacing dialog modally over this window.
        /// </summary>
        private void scrollbarSizeMenu_Click(object sender, EventArgs e)
        {
            FormIconSpacing formIconSpacing = new FormIconSpacing();
            formIconSpacing.StartPosition = FormStartPosition.CenterParent;
            formIconSpacing.ShowDialog(this);
        }

        /// <summary>
        /// Ticks the resize-mode item whose RecalcEnum Tag equals the saved mode; an item with a
        /// bad Tag is skipped.
        /// </summary>
        private void recalcModeMenu_DropDownOpening(object sender, EventArgs e)
        {
            for (int i = 0; i < recalcModeMenu.DropDownItems.Count; i++)
            {
                try
                {

                    ToolStripMenuItem menuItem = (ToolStripMenuItem)recalcModeMenu.DropDownItems[i];
                    // The cast throws for a non-menu item or a missing Tag, and that item is
                    // skipped.
                    menuItem.Checked = ((int)menuItem.Tag == savedSettings.recalcMode);
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the chosen mode; fontOutAll reads it on each font change.
        /// </summary>
        private void recalcModeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.recalcMode = (int)e.ClickedItem.Tag;
                savedSettings.Save();
            }
            catch { }
        }

        /// <summary>
        /// The height entries are rebuilt on each opening, replacing the placeholder added in
        /// generalInit.
        /// </summary>
        private void menuMinimumMenu_DropDownOpening(object sender, EventArgs e)
        {
            ClassFontChange.buldHeightSettingsMenu(menuMinimumMenu);
        }

        /// <summary>
        /// The click is passed on together with the height type; the title menu does the same with
        /// Title.
        /// </summary>
        private void menuMinimumMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ClassFontChange.clickHeightSettingsMenu(e.ClickedItem, HeightTypeEnum.Menu);
        }

        private void titleMinimumMenu_DropDownOpening(object sender, EventArgs e)
        {
            ClassFontChange.buldHeightSettingsMenu(titleMinimumMenu);
        }

        private void titleMinimumMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ClassFontChange.clickHeightSettingsMenu(e.ClickedItem, HeightTypeEnum.Title);
        }

        /// <summary>
        /// Applies the size adjustment at once; errors are shown to the user.
        /// </summary>
        private void recalcSizesMenu_Click(object sender, EventArgs e)
        {
            try { ClassFontChange.recalcSizesMenu(); }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Toggles and saves; it is read at the next start in generalInit.
        /// </summary>
        private void startWithRecentMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.startWithRecent = !savedSettings.startWithRecent;
                savedSettings.Save();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Writes the opposite of the tick set when the menu opened, which is the current registry
        /// state.
        /// </summary>
        private void autostartMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The tick itself updates at the next opening of the menu.
                ClassAutostart.setAutostartRegistry(!autostartMenu.Checked);
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Sets the header texts and ticks the item whose HeaderModeEnum Tag equals the saved mode.
        /// </summary>
        private void headerModeMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                nameMenu.Text = LangClass.getTextFromDict("Name");
                fontMenu.Text = "[" + LangClass.getTextFromDict("Font") + "]";
                nameFontMenu.Text = LangClass.getTextFromDict("Name") + " [" + LangClass.getTextFromDict("Font") + "]";
                // The foreach casts each item to a menu item; all three children are menu items.
                foreach (ToolStripMenuItem menuItem in headerModeMenu.DropDownItems)
                {
                    try { menuItem.Checked = savedSettings.headerMode == (int)menuItem.Tag; } catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the mode, and showFontsOnPanel rebuilds the title at once.
        /// </summary>
        private void headerModeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                savedSettings.headerMode = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                showFontsOnPanel();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Every Advanced item follows the Enable tick, and Enable itself is then kept clickable.
        /// So the other items work only after Enable has been ticked in this session.
        /// </summary>
        private void advancedMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // This loop also disables Enable when it is unticked, so the next line turns it
                // back on.
                foreach (var menuItem in advancedMenu.DropDownItems) (menuItem as ToolStripItem).Enabled = enableMenu.Checked;
                enableMenu.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// Only toggles the tick; the Advanced items change at the next opening of the menu.
        /// </summary>
        private void enableMenu_Click(object sender, EventArgs e)
        {
            enableMenu.Checked = !enableMenu.Checked;
        }

        /// <summary>
        /// After a confirmation, restores the font values from the registry backup, turns off
        /// autostart and start-with-last-fonts, then asks Windows to shut down and closes the form.
        /// If the restore fails, only a message is shown.
        /// </summary>
        private void restoreFontsAndRestartMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClassFontChange.areYouSure(restoreFontsAndRestartMenu.Text, this))
                {
                    // A failed restore stops here, before any setting changes.
                    if (ClassFontChange.restoreRegistry() == false)
                    {
                        FormMessage feedbackWindow = new FormMessage("Restore failed", "", false, this);
                        feedbackWindow.ShowDialog(this);
                        return;
                    }
                    // Autostart is removed so the tool does not start again after the restart.
                    if (ClassAutostart.getAutostartInit()) ClassAutostart.setAutostartRegistry(false);
                    ClassFontChange.closeDone = true;
                    // Start-with-last-fonts is turned off so the restored fonts are not replaced
                    // at the next start.
                    if (savedSettings.startWithRecent)
                    {
                        savedSettings.startWithRecent = false;
                        savedSettings.Save();
                    }
                    // Creates the COM object for this CLSID by late binding and calls its
                    // ShutdownWindows method.
                    dynamic sh = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("13709620-C279-11CE-A49E-444553540000")));
                    sh.ShutdownWindows();
                    // closeDone was set above, so FormClosing follows that flag.
                    Close();
                }
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Delegates to ClassFontChange.saveGeneric; errors are shown to the user.
        /// </summary>
        private void saveGenericMenu_Click(object sender, EventArgs e)
        {
            try
            {
                ClassFontChange.saveGeneric();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// After confirmation, resets all settings to their defaults and closes. Reset also saves,
        /// so a later Save in FormClosing keeps the defaults.
        /// </summary>
        private void resetSettingsMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if(!ClassFontChange.areYouSure(resetSettingsMenu.Text, this)) return;
                // ApplicationSettingsBase.Reset restores the defaults and saves them.
                savedSettings.Reset();
                Close();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }

        }

        /// <summary>
        /// After confirmation, brings over settings from an earlier install and closes, so the next
        /// start reads them.
        /// </summary>
        private void upgradeSettingsMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClassFontChange.areYouSure(upgradeSettingsMenu.Text, this)) return;
                // Upgrade copies the previous settings into the current store.
                savedSettings.Upgrade();
                Close();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Opens the folder that holds the per-user roaming and local user.config in the shell.
        /// </summary>
        private void openUserconfigMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the folder is opened, not the file itself.
                Process.Start(Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath));
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }

        /// <summary>
        /// Rebuilds the font-slot context menu on each opening: first the six panel names, then,
        /// after a separator, sorted history families that are installed and not already on the
        /// panel.
        /// </summary>
        private void ctxFontMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Clears the previous entries, including the placeholder added in generalInit.
                ctxFontMenuStrip.Items.Clear();

                for (int i = 0; i < rowCount; i++)
                {
                    try
                    {
                        ToolStripMenuItem mitem;
                        mitem = new ToolStripMenuItem();
                        mitem.Text = panelStructArray[i].FontLabel.Text;
                        mitem.Image = numberImages[i];
                        // SourceControl is the right-clicked font label, so its own name is shown
                        // disabled.
                        if (ctxFontMenuStrip.SourceControl.Text == mitem.Text) mitem.Enabled = false;
                        ctxFontMenuStrip.Items.Add(mitem);
                    }
                    catch { }
                }

                // History names not on the panel; a name is dropped when creating its font throws
                // or returns another family.
                List<string> list = new List<string>();
                foreach (string item in savedSettings.fontHistory)
                {
                    try
                    {
                        // Families already shown on the panel are left out of the history part.
                        if (panelStructArray.Any(x => x.FontLabel.Text == item)) continue;
                        // Uninstalled families come back under another name and are skipped.
                        using (Font itemFont = new Font(item, 12, FontStyle.Bold))
                        {
                            if (!itemFont.Name.Equals(item)) continue;
                        }
                        list.Add(item);
                    }
                    catch { }
                }
                // With no history left, the separator is not added.
                if (!list.Any()) return;
                list.Sort();
                // "-" as text makes the strip add a separator.
                ctxFontMenuStrip.Items.Add("-");
                foreach (string item in list)
                {
                    try
                    {
                        ToolStripMenuItem mitem;
                        mitem = new ToolStripMenuItem();
                         mitem.Text = item;
                        ctxFontMenuStrip.Items.Add(mitem);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the clicked family into the slot of the right-clicked row, then refreshes the
        /// panel and history. Clicking a panel name copies it into this slot.
        /// </summary>
        private void ctxFontMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem is ToolStripSeparator) return;
                // The row index comes from the source label's Tag; only rows 0–4 have this menu.
                int number = (int)ctxFontMenuStrip.SourceControl.Tag;
                savedSettings.fontNames[number] = e.ClickedItem.Text;
                savedSettings.Save();

                showFontsOnPanel();
                addToHistory();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }
        #endregion

        #region applyMenu
        /// <summary>
        /// Start Font is enabled only when a previous font exists and start-with-last-fonts is on.
        /// Without activation this check is skipped, and enableDisableMenus keeps the item
        /// disabled.
        /// </summary>
        private void applyMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                if(!ClassKey.activated) return;
                // lastMenuFont is the previous session's font, so it is available even after fonts
                // change during this run.
                startFontMenu.Enabled = !string.IsNullOrWhiteSpace(lastMenuFont) && savedSettings.startWithRecent;
            }
            catch { }
        }

        /// <summary>
        /// Marks each Apply item whose profile equals the current system font's profile.
        /// </summary>
        private void applyMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                string currentFont = fontToProfile(SystemFonts.MenuFont);
                // The three backgrounds are cleared before marking, so only matching items end up
                // red.
                defaultFontMenu.BackgroundImage = null;
                savedFontMenu.BackgroundImage = null;
                startFontMenu.BackgroundImage = null;

                // Comparison uses profile strings, so size and bold count, not just the family.
                if (fontToProfile(ClassFontChange.defaultFont) == currentFont) defaultFontMenu.BackgroundImage = ClassMyImages.menuBackImage(defaultFontMenu, Color.Red);
                if (savedSettings.savedFont == currentFont) savedFontMenu.BackgroundImage = ClassMyImages.menuBackImage(savedFontMenu, Color.Red);
                if (lastMenuFont == currentFont) startFontMenu.BackgroundImage = ClassMyImages.menuBackImage(startFontMenu, Color.Red);
            }
            catch { }
        }

        /// <summary>
        /// Applies the default, saved or start profile. The default font is the fallback for any
        /// other item, and nothing is written when the target profile equals the current one.
        /// </summary>
        private void applyMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The default item needs no parsing.
                Font font = ClassFontChange.defaultFont;
                if (e.ClickedItem == savedFontMenu) font = profileToFont(savedSettings.savedFont);
                else if (e.ClickedItem == startFontMenu) font = profileToFont(lastMenuFont);
                // Compares by profile, so a target that equals the current font after rounding
                // sizes does not call fontOutAll.
                if(fontToProfile(font)!= fontToProfile(SystemFonts.MenuFont))
                {
                    fontOutAll(font);
                    showFontsOnPanel();
                }
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }
        #endregion
        #region sizeChanged
        /// <summary>
        /// When the option is on, minimising after startup hides the window, leaving only the tray
        /// icon.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!initOk) return;
                if (!savedSettings.minimizeToSystemTray) return;
                // Only the minimised state hides the window; other resizes are left alone.
                if (WindowState == FormWindowState.Minimized) Visible=false;
            }
            catch { }
        }
        #endregion
        #region MinimizeOptions
        /// <summary>
        /// Toggles and saves the option; Form1_Resize reads it on the next minimise.
        /// </summary>
        private void minimizeToSystemTrayMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.minimizeToSystemTray = !savedSettings.minimizeToSystemTray;
                savedSettings.Save();
            }
            catch { }
        }
        #endregion
        #region Restore
        /// <summary>
        /// Toggles whether fonts are restored on exit, which FormClosing reads.
        /// </summary>
        private void restoreFontsOnExitMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.restoreFontsExit = !savedSettings.restoreFontsExit;
                // Turning restore off also clears start-with-last-fonts, which depends on it, as
                // the Others menu shows by disabling that option.
                if (!savedSettings.restoreFontsExit) savedSettings.startWithRecent = false;
                savedSettings.Save();
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }
        #endregion
    }
}
