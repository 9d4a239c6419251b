namespace sysfontbold
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hotkeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.f1F6Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.normal16Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.num1Num6Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseDecreaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pageUpPageDownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upDownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.plusMinusMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.f9F10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.boldNormalMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.boldNormalComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.applyBoldMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.modifiersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.altControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftAltMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.altControlShiftMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.winAltMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.winControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.winShiftMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.listMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showHotKeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableHotKeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableRecalcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableRecalcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMinimumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.titleMinimumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recalcSizesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.scrollbarSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFontsOnExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startWithRecentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.headerModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nameFontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToSystemTrayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autostartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreFontsAndRestartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveGenericMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.resetSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openUserconfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hungarianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.koreanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.polishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.brazilianPortugueseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.russianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.simplifiedChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.traditionalChineseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.translateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbActivate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripTheme = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripTop = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile5 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProfile6 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripIncrease = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDecrease = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripBold = new System.Windows.Forms.ToolStripDropDownButton();
            this.lbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.fontLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.activateCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.saveCurrentFontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.applyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultFontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.savedFontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startFontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fontTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.font1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.font2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.font3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.font4Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.font5Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.fontDefaultMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.plus3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.plus2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.plus1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.minus1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.minus2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.minus3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.boldNormalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctxFontMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.romanianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotkeysMenu,
            this.othersMenu,
            this.advancedMenu,
            this.aboutMenu,
            this.languagesMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(555, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysMenu
            // 
            this.hotkeysMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontsMenu,
            this.increaseDecreaseMenu,
            this.boldNormalMainMenu,
            this.modifiersMenu,
            this.toolStripSeparator2,
            this.listMenu,
            this.showHotKeysMenu,
            this.enableHotKeysMenu});
            this.hotkeysMenu.Name = "hotkeysMenu";
            this.hotkeysMenu.Size = new System.Drawing.Size(84, 25);
            this.hotkeysMenu.Text = "Hotkeys";
            this.hotkeysMenu.DropDownOpening += new System.EventHandler(this.hotkeysMenu_DropDownOpening);
            this.hotkeysMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.hotkeysMenu_DropDownItemClicked);
            // 
            // fontsMenu
            // 
            this.fontsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.f1F6Menu,
            this.normal16Menu,
            this.num1Num6Menu});
            this.fontsMenu.Name = "fontsMenu";
            this.fontsMenu.Size = new System.Drawing.Size(227, 26);
            this.fontsMenu.Text = "Fonts";
            this.fontsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fontsMenu_DropDownItemClicked);
            // 
            // f1F6Menu
            // 
            this.f1F6Menu.Name = "f1F6Menu";
            this.f1F6Menu.Size = new System.Drawing.Size(188, 26);
            this.f1F6Menu.Text = "F1 - F6";
            // 
            // normal16Menu
            // 
            this.normal16Menu.Name = "normal16Menu";
            this.normal16Menu.Size = new System.Drawing.Size(188, 26);
            this.normal16Menu.Text = "1 - 6";
            // 
            // num1Num6Menu
            // 
            this.num1Num6Menu.Name = "num1Num6Menu";
            this.num1Num6Menu.Size = new System.Drawing.Size(188, 26);
            this.num1Num6Menu.Text = "Num1 - Num6";
            // 
            // increaseDecreaseMenu
            // 
            this.increaseDecreaseMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageUpPageDownMenu,
            this.upDownMenu,
            this.plusMinusMenu,
            this.f9F10Menu});
            this.increaseDecreaseMenu.Name = "increaseDecreaseMenu";
            this.increaseDecreaseMenu.Size = new System.Drawing.Size(227, 26);
            this.increaseDecreaseMenu.Text = "Increase / Decrease";
            this.increaseDecreaseMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.increaseDecreaseMenu_DropDownItemClicked);
            // 
            // pageUpPageDownMenu
            // 
            this.pageUpPageDownMenu.Name = "pageUpPageDownMenu";
            this.pageUpPageDownMenu.Size = new System.Drawing.Size(238, 26);
            this.pageUpPageDownMenu.Text = "PageUp / PageDown";
            // 
            // upDownMenu
            // 
            this.upDownMenu.Name = "upDownMenu";
            this.upDownMenu.Size = new System.Drawing.Size(238, 26);
            this.upDownMenu.Text = "Up / Down";
            // 
            // plusMinusMenu
            // 
            this.plusMinusMenu.Name = "plusMinusMenu";
            this.plusMinusMenu.Size = new System.Drawing.Size(238, 26);
            this.plusMinusMenu.Text = "+ / -";
            // 
            // f9F10Menu
            // 
            this.f9F10Menu.Name = "f9F10Menu";
            this.f9F10Menu.Size = new System.Drawing.Size(238, 26);
            this.f9F10Menu.Text = "F9 / F10";
            // 
            // boldNormalMainMenu
            // 
            this.boldNormalMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boldNormalComboBox,
            this.applyBoldMenu});
            this.boldNormalMainMenu.Name = "boldNormalMainMenu";
            this.boldNormalMainMenu.Size = new System.Drawing.Size(227, 26);
            this.boldNormalMainMenu.Text = "Bold / Normal";
            // 
            // boldNormalComboBox
            // 
            this.boldNormalComboBox.Name = "boldNormalComboBox";
            this.boldNormalComboBox.Size = new System.Drawing.Size(121, 29);
            // 
            // applyBoldMenu
            // 
            this.applyBoldMenu.Name = "applyBoldMenu";
            this.applyBoldMenu.Size = new System.Drawing.Size(181, 26);
            this.applyBoldMenu.Text = "Apply";
            this.applyBoldMenu.Click += new System.EventHandler(this.applyBoldMenu_Click);
            // 
            // modifiersMenu
            // 
            this.modifiersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.altControlMenu,
            this.shiftAltMenu,
            this.shiftControlMenu,
            this.altControlShiftMenu,
            this.toolStripSeparator10,
            this.winAltMenu,
            this.winControlMenu,
            this.winShiftMenu});
            this.modifiersMenu.Name = "modifiersMenu";
            this.modifiersMenu.Size = new System.Drawing.Size(227, 26);
            this.modifiersMenu.Text = "Modifiers";
            this.modifiersMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.modifiersMenu_DropDownItemClicked);
            // 
            // altControlMenu
            // 
            this.altControlMenu.Name = "altControlMenu";
            this.altControlMenu.Size = new System.Drawing.Size(233, 26);
            this.altControlMenu.Text = "Alt + Control";
            // 
            // shiftAltMenu
            // 
            this.shiftAltMenu.Name = "shiftAltMenu";
            this.shiftAltMenu.Size = new System.Drawing.Size(233, 26);
            this.shiftAltMenu.Text = "Shift + Alt";
            // 
            // shiftControlMenu
            // 
            this.shiftControlMenu.Name = "shiftControlMenu";
            this.shiftControlMenu.Size = new System.Drawing.Size(233, 26);
            this.shiftControlMenu.Text = "Shift + Control";
            // 
            // altControlShiftMenu
            // 
            this.altControlShiftMenu.Name = "altControlShiftMenu";
            this.altControlShiftMenu.Size = new System.Drawing.Size(233, 26);
            this.altControlShiftMenu.Text = "Alt + Control + Shift";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(230, 6);
            // 
            // winAltMenu
            // 
            this.winAltMenu.Name = "winAltMenu";
            this.winAltMenu.Size = new System.Drawing.Size(233, 26);
            this.winAltMenu.Text = "Win + Alt";
            // 
            // winControlMenu
            // 
            this.winControlMenu.Name = "winControlMenu";
            this.winControlMenu.Size = new System.Drawing.Size(233, 26);
            this.winControlMenu.Text = "Win + Control";
            // 
            // winShiftMenu
            // 
            this.winShiftMenu.Name = "winShiftMenu";
            this.winShiftMenu.Size = new System.Drawing.Size(233, 26);
            this.winShiftMenu.Text = "Win + Shift";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(224, 6);
            // 
            // listMenu
            // 
            this.listMenu.Name = "listMenu";
            this.listMenu.Size = new System.Drawing.Size(227, 26);
            this.listMenu.Text = "List";
            // 
            // showHotKeysMenu
            // 
            this.showHotKeysMenu.Name = "showHotKeysMenu";
            this.showHotKeysMenu.Size = new System.Drawing.Size(227, 26);
            this.showHotKeysMenu.Text = "Show";
            // 
            // enableHotKeysMenu
            // 
            this.enableHotKeysMenu.Name = "enableHotKeysMenu";
            this.enableHotKeysMenu.Size = new System.Drawing.Size(227, 26);
            this.enableHotKeysMenu.Text = "Enable";
            // 
            // othersMenu
            // 
            this.othersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recalcModeMenu,
            this.menuMinimumMenu,
            this.titleMinimumMenu,
            this.recalcSizesMenu,
            this.toolStripSeparator6,
            this.scrollbarSizeMenu,
            this.restoreFontsOnExitMenu,
            this.startWithRecentMenu,
            this.toolStripSeparator11,
            this.headerModeMenu,
            this.minimizeToSystemTrayMenu,
            this.autostartMenu});
            this.othersMenu.Name = "othersMenu";
            this.othersMenu.Size = new System.Drawing.Size(72, 25);
            this.othersMenu.Text = "Others";
            this.othersMenu.DropDownOpening += new System.EventHandler(this.othersMenu_DropDownOpening);
            // 
            // recalcModeMenu
            // 
            this.recalcModeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableRecalcMenu,
            this.onlyExitMenu,
            this.disableRecalcMenu});
            this.recalcModeMenu.Name = "recalcModeMenu";
            this.recalcModeMenu.Size = new System.Drawing.Size(275, 26);
            this.recalcModeMenu.Text = "Resize Mode";
            this.recalcModeMenu.DropDownOpening += new System.EventHandler(this.recalcModeMenu_DropDownOpening);
            this.recalcModeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.recalcModeMenu_DropDownItemClicked);
            // 
            // enableRecalcMenu
            // 
            this.enableRecalcMenu.Name = "enableRecalcMenu";
            this.enableRecalcMenu.Size = new System.Drawing.Size(149, 26);
            this.enableRecalcMenu.Text = "Enable";
            // 
            // onlyExitMenu
            // 
            this.onlyExitMenu.Name = "onlyExitMenu";
            this.onlyExitMenu.Size = new System.Drawing.Size(149, 26);
            this.onlyExitMenu.Text = "Only Exit";
            // 
            // disableRecalcMenu
            // 
            this.disableRecalcMenu.Name = "disableRecalcMenu";
            this.disableRecalcMenu.Size = new System.Drawing.Size(149, 26);
            this.disableRecalcMenu.Text = "Disable";
            // 
            // menuMinimumMenu
            // 
            this.menuMinimumMenu.Name = "menuMinimumMenu";
            this.menuMinimumMenu.Size = new System.Drawing.Size(275, 26);
            this.menuMinimumMenu.Text = "Menu Minimum Height";
            this.menuMinimumMenu.DropDownOpening += new System.EventHandler(this.menuMinimumMenu_DropDownOpening);
            this.menuMinimumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuMinimumMenu_DropDownItemClicked);
            // 
            // titleMinimumMenu
            // 
            this.titleMinimumMenu.Name = "titleMinimumMenu";
            this.titleMinimumMenu.Size = new System.Drawing.Size(275, 26);
            this.titleMinimumMenu.Text = "Title Minimum Height";
            this.titleMinimumMenu.DropDownOpening += new System.EventHandler(this.titleMinimumMenu_DropDownOpening);
            this.titleMinimumMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.titleMinimumMenu_DropDownItemClicked);
            // 
            // recalcSizesMenu
            // 
            this.recalcSizesMenu.Name = "recalcSizesMenu";
            this.recalcSizesMenu.Size = new System.Drawing.Size(275, 26);
            this.recalcSizesMenu.Text = "Resize Now";
            this.recalcSizesMenu.Click += new System.EventHandler(this.recalcSizesMenu_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(272, 6);
            // 
            // scrollbarSizeMenu
            // 
            this.scrollbarSizeMenu.Name = "scrollbarSizeMenu";
            this.scrollbarSizeMenu.Size = new System.Drawing.Size(275, 26);
            this.scrollbarSizeMenu.Text = "Scrollbar Size";
            this.scrollbarSizeMenu.Click += new System.EventHandler(this.scrollbarSizeMenu_Click);
            // 
            // restoreFontsOnExitMenu
            // 
            this.restoreFontsOnExitMenu.Name = "restoreFontsOnExitMenu";
            this.restoreFontsOnExitMenu.Size = new System.Drawing.Size(275, 26);
            this.restoreFontsOnExitMenu.Text = "Restore Fonts on Exit";
            this.restoreFontsOnExitMenu.Click += new System.EventHandler(this.restoreFontsOnExitMenu_Click);
            // 
            // startWithRecentMenu
            // 
            this.startWithRecentMenu.Name = "startWithRecentMenu";
            this.startWithRecentMenu.Size = new System.Drawing.Size(275, 26);
            this.startWithRecentMenu.Text = "Start with Last Used Fonts";
            this.startWithRecentMenu.Click += new System.EventHandler(this.startWithRecentMenu_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(272, 6);
            // 
            // headerModeMenu
            // 
            this.headerModeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameMenu,
            this.fontMenu,
            this.nameFontMenu});
            this.headerModeMenu.Name = "headerModeMenu";
            this.headerModeMenu.Size = new System.Drawing.Size(275, 26);
            this.headerModeMenu.Text = "Header Mode";
            this.headerModeMenu.DropDownOpening += new System.EventHandler(this.headerModeMenu_DropDownOpening);
            this.headerModeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.headerModeMenu_DropDownItemClicked);
            // 
            // nameMenu
            // 
            this.nameMenu.Name = "nameMenu";
            this.nameMenu.Size = new System.Drawing.Size(164, 26);
            this.nameMenu.Text = "Name";
            // 
            // fontMenu
            // 
            this.fontMenu.Name = "fontMenu";
            this.fontMenu.Size = new System.Drawing.Size(164, 26);
            this.fontMenu.Text = "Font";
            // 
            // nameFontMenu
            // 
            this.nameFontMenu.Name = "nameFontMenu";
            this.nameFontMenu.Size = new System.Drawing.Size(164, 26);
            this.nameFontMenu.Text = "Name Font";
            // 
            // minimizeToSystemTrayMenu
            // 
            this.minimizeToSystemTrayMenu.Name = "minimizeToSystemTrayMenu";
            this.minimizeToSystemTrayMenu.Size = new System.Drawing.Size(275, 26);
            this.minimizeToSystemTrayMenu.Text = "Minimize to System Tray";
            this.minimizeToSystemTrayMenu.Click += new System.EventHandler(this.minimizeToSystemTrayMenu_Click);
            // 
            // autostartMenu
            // 
            this.autostartMenu.Name = "autostartMenu";
            this.autostartMenu.Size = new System.Drawing.Size(275, 26);
            this.autostartMenu.Text = "Autostart";
            this.autostartMenu.Click += new System.EventHandler(this.autostartMenu_Click);
            // 
            // advancedMenu
            // 
            this.advancedMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableMenu,
            this.toolStripSeparator4,
            this.restoreFontsAndRestartMenu,
            this.saveGenericMenu,
            this.toolStripSeparator5,
            this.resetSettingsMenu,
            this.upgradeSettingsMenu,
            this.openUserconfigMenu});
            this.advancedMenu.Name = "advancedMenu";
            this.advancedMenu.Size = new System.Drawing.Size(98, 25);
            this.advancedMenu.Text = "Advanced";
            this.advancedMenu.DropDownOpening += new System.EventHandler(this.advancedMenu_DropDownOpening);
            // 
            // enableMenu
            // 
            this.enableMenu.Name = "enableMenu";
            this.enableMenu.Size = new System.Drawing.Size(296, 26);
            this.enableMenu.Text = "Enable";
            this.enableMenu.Click += new System.EventHandler(this.enableMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(293, 6);
            // 
            // restoreFontsAndRestartMenu
            // 
            this.restoreFontsAndRestartMenu.Name = "restoreFontsAndRestartMenu";
            this.restoreFontsAndRestartMenu.Size = new System.Drawing.Size(296, 26);
            this.restoreFontsAndRestartMenu.Text = "Restore Fonts and Restart PC";
            this.restoreFontsAndRestartMenu.Click += new System.EventHandler(this.restoreFontsAndRestartMenu_Click);
            // 
            // saveGenericMenu
            // 
            this.saveGenericMenu.Name = "saveGenericMenu";
            this.saveGenericMenu.Size = new System.Drawing.Size(296, 26);
            this.saveGenericMenu.Text = "Save Generic Restore File";
            this.saveGenericMenu.Click += new System.EventHandler(this.saveGenericMenu_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(293, 6);
            // 
            // resetSettingsMenu
            // 
            this.resetSettingsMenu.Name = "resetSettingsMenu";
            this.resetSettingsMenu.Size = new System.Drawing.Size(296, 26);
            this.resetSettingsMenu.Text = "Reset Settings and Close";
            this.resetSettingsMenu.Click += new System.EventHandler(this.resetSettingsMenu_Click);
            // 
            // upgradeSettingsMenu
            // 
            this.upgradeSettingsMenu.Name = "upgradeSettingsMenu";
            this.upgradeSettingsMenu.Size = new System.Drawing.Size(296, 26);
            this.upgradeSettingsMenu.Text = "Upgrade Settings and Close";
            this.upgradeSettingsMenu.Click += new System.EventHandler(this.upgradeSettingsMenu_Click);
            // 
            // openUserconfigMenu
            // 
            this.openUserconfigMenu.Name = "openUserconfigMenu";
            this.openUserconfigMenu.Size = new System.Drawing.Size(296, 26);
            this.openUserconfigMenu.Text = "Open user.config";
            this.openUserconfigMenu.Click += new System.EventHandler(this.openUserconfigMenu_Click);
            // 
            // aboutMenu
            // 
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(69, 25);
            this.aboutMenu.Text = "About";
            this.aboutMenu.Click += new System.EventHandler(this.aboutMenu_Click);
            // 
            // languagesMenu
            // 
            this.languagesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.germanMenu,
            this.englishMenu,
            this.spanishMenu,
            this.frenchMenu,
            this.hungarianMenu,
            this.italianMenu,
            this.koreanMenu,
            this.dutchMenu,
            this.polishMenu,
            this.brazilianPortugueseMenu,
            this.romanianMenu,
            this.russianMenu,
            this.turkishMenu,
            this.simplifiedChineseMenu,
            this.traditionalChineseMenu,
            this.customMenu,
            this.toolStripSeparator1,
            this.translateMenu});
            this.languagesMenu.Name = "languagesMenu";
            this.languagesMenu.Size = new System.Drawing.Size(104, 25);
            this.languagesMenu.Text = "Languages";
            this.languagesMenu.DropDownOpening += new System.EventHandler(this.languagesMenu_DropDownOpening);
            this.languagesMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languagesMenu_DropDownItemClicked);
            // 
            // germanMenu
            // 
            this.germanMenu.Image = global::sysfontbold.Properties.Resources.de;
            this.germanMenu.Name = "germanMenu";
            this.germanMenu.Size = new System.Drawing.Size(238, 26);
            this.germanMenu.Text = "German";
            // 
            // englishMenu
            // 
            this.englishMenu.Image = global::sysfontbold.Properties.Resources.en;
            this.englishMenu.Name = "englishMenu";
            this.englishMenu.Size = new System.Drawing.Size(238, 26);
            this.englishMenu.Text = "English";
            // 
            // spanishMenu
            // 
            this.spanishMenu.Image = global::sysfontbold.Properties.Resources.es;
            this.spanishMenu.Name = "spanishMenu";
            this.spanishMenu.Size = new System.Drawing.Size(238, 26);
            this.spanishMenu.Text = "Spanish";
            // 
            // frenchMenu
            // 
            this.frenchMenu.Image = global::sysfontbold.Properties.Resources.fr;
            this.frenchMenu.Name = "frenchMenu";
            this.frenchMenu.Size = new System.Drawing.Size(238, 26);
            this.frenchMenu.Text = "French";
            // 
            // hungarianMenu
            // 
            this.hungarianMenu.Image = global::sysfontbold.Properties.Resources.hu;
            this.hungarianMenu.Name = "hungarianMenu";
            this.hungarianMenu.Size = new System.Drawing.Size(238, 26);
            this.hungarianMenu.Text = "Hungarian";
            // 
            // italianMenu
            // 
            this.italianMenu.Image = global::sysfontbold.Properties.Resources.it;
            this.italianMenu.Name = "italianMenu";
            this.italianMenu.Size = new System.Drawing.Size(238, 26);
            this.italianMenu.Text = "Italian";
            // 
            // koreanMenu
            // 
            this.koreanMenu.Image = global::sysfontbold.Properties.Resources.kr;
            this.koreanMenu.Name = "koreanMenu";
            this.koreanMenu.Size = new System.Drawing.Size(238, 26);
            this.koreanMenu.Text = "Korean";
            // 
            // dutchMenu
            // 
            this.dutchMenu.Image = global::sysfontbold.Properties.Resources.nl;
            this.dutchMenu.Name = "dutchMenu";
            this.dutchMenu.Size = new System.Drawing.Size(238, 26);
            this.dutchMenu.Text = "Dutch";
            // 
            // polishMenu
            // 
            this.polishMenu.Image = global::sysfontbold.Properties.Resources.pl;
            this.polishMenu.Name = "polishMenu";
            this.polishMenu.Size = new System.Drawing.Size(238, 26);
            this.polishMenu.Text = "Polish";
            // 
            // brazilianPortugueseMenu
            // 
            this.brazilianPortugueseMenu.Image = global::sysfontbold.Properties.Resources.ptbr;
            this.brazilianPortugueseMenu.Name = "brazilianPortugueseMenu";
            this.brazilianPortugueseMenu.Size = new System.Drawing.Size(238, 26);
            this.brazilianPortugueseMenu.Text = "Brazilian Portuguese";
            // 
            // russianMenu
            // 
            this.russianMenu.Image = global::sysfontbold.Properties.Resources.ru;
            this.russianMenu.Name = "russianMenu";
            this.russianMenu.Size = new System.Drawing.Size(238, 26);
            this.russianMenu.Text = "Russian";
            // 
            // turkishMenu
            // 
            this.turkishMenu.Image = global::sysfontbold.Properties.Resources.tr;
            this.turkishMenu.Name = "turkishMenu";
            this.turkishMenu.Size = new System.Drawing.Size(238, 26);
            this.turkishMenu.Text = "Turkish";
            // 
            // simplifiedChineseMenu
            // 
            this.simplifiedChineseMenu.Image = global::sysfontbold.Properties.Resources.zhcn;
            this.simplifiedChineseMenu.Name = "simplifiedChineseMenu";
            this.simplifiedChineseMenu.Size = new System.Drawing.Size(238, 26);
            this.simplifiedChineseMenu.Text = "Simplified Chinese";
            // 
            // traditionalChineseMenu
            // 
            this.traditionalChineseMenu.Image = global::sysfontbold.Properties.Resources.zhtw;
            this.traditionalChineseMenu.Name = "traditionalChineseMenu";
            this.traditionalChineseMenu.Size = new System.Drawing.Size(238, 26);
            this.traditionalChineseMenu.Text = "Traditional Chinese";
            // 
            // customMenu
            // 
            this.customMenu.Image = global::sysfontbold.Properties.Resources.custom;
            this.customMenu.Name = "customMenu";
            this.customMenu.Size = new System.Drawing.Size(238, 26);
            this.customMenu.Text = "Custom";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(235, 6);
            // 
            // translateMenu
            // 
            this.translateMenu.Image = global::sysfontbold.Properties.Resources.rightarrow;
            this.translateMenu.Name = "translateMenu";
            this.translateMenu.Size = new System.Drawing.Size(238, 26);
            this.translateMenu.Text = "Translate";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbActivate,
            this.toolStripTheme,
            this.toolStripTop,
            this.toolStripProfile1,
            this.toolStripProfile2,
            this.toolStripProfile3,
            this.toolStripProfile4,
            this.toolStripProfile5,
            this.toolStripProfile6,
            this.toolStripIncrease,
            this.toolStripDecrease,
            this.toolStripBold,
            this.lbInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 241);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(555, 26);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbActivate
            // 
            this.lbActivate.Name = "lbActivate";
            this.lbActivate.Size = new System.Drawing.Size(88, 21);
            this.lbActivate.Text = "lbActivate";
            this.lbActivate.Click += new System.EventHandler(this.lbActivate_Click);
            // 
            // toolStripTheme
            // 
            this.toolStripTheme.AutoSize = false;
            this.toolStripTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTheme.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTheme.Image")));
            this.toolStripTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTheme.Margin = new System.Windows.Forms.Padding(20, 2, 0, 0);
            this.toolStripTheme.Name = "toolStripTheme";
            this.toolStripTheme.ShowDropDownArrow = false;
            this.toolStripTheme.Size = new System.Drawing.Size(25, 24);
            this.toolStripTheme.Text = "Theme";
            this.toolStripTheme.Click += new System.EventHandler(this.toolStripTheme_Click);
            // 
            // toolStripTop
            // 
            this.toolStripTop.AutoSize = false;
            this.toolStripTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTop.Image")));
            this.toolStripTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTop.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.ShowDropDownArrow = false;
            this.toolStripTop.Size = new System.Drawing.Size(25, 24);
            this.toolStripTop.Text = "Top";
            this.toolStripTop.Click += new System.EventHandler(this.toolStripTop_Click);
            // 
            // toolStripProfile1
            // 
            this.toolStripProfile1.AutoSize = false;
            this.toolStripProfile1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile1.Image")));
            this.toolStripProfile1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile1.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile1.Name = "toolStripProfile1";
            this.toolStripProfile1.ShowDropDownArrow = false;
            this.toolStripProfile1.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile1.Text = "Profile1";
            this.toolStripProfile1.Click += new System.EventHandler(this.toolStripProfile1_Click);
            // 
            // toolStripProfile2
            // 
            this.toolStripProfile2.AutoSize = false;
            this.toolStripProfile2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile2.Image")));
            this.toolStripProfile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile2.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile2.Name = "toolStripProfile2";
            this.toolStripProfile2.ShowDropDownArrow = false;
            this.toolStripProfile2.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile2.Text = "Profile2";
            this.toolStripProfile2.Click += new System.EventHandler(this.toolStripProfile2_Click);
            // 
            // toolStripProfile3
            // 
            this.toolStripProfile3.AutoSize = false;
            this.toolStripProfile3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile3.Image")));
            this.toolStripProfile3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile3.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile3.Name = "toolStripProfile3";
            this.toolStripProfile3.ShowDropDownArrow = false;
            this.toolStripProfile3.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile3.Text = "Profile3";
            this.toolStripProfile3.Click += new System.EventHandler(this.toolStripProfile3_Click);
            // 
            // toolStripProfile4
            // 
            this.toolStripProfile4.AutoSize = false;
            this.toolStripProfile4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile4.Image")));
            this.toolStripProfile4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile4.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile4.Name = "toolStripProfile4";
            this.toolStripProfile4.ShowDropDownArrow = false;
            this.toolStripProfile4.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile4.Text = "Profile4";
            this.toolStripProfile4.Click += new System.EventHandler(this.toolStripProfile4_Click);
            // 
            // toolStripProfile5
            // 
            this.toolStripProfile5.AutoSize = false;
            this.toolStripProfile5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile5.Image")));
            this.toolStripProfile5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile5.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile5.Name = "toolStripProfile5";
            this.toolStripProfile5.ShowDropDownArrow = false;
            this.toolStripProfile5.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile5.Text = "Profile5";
            this.toolStripProfile5.Click += new System.EventHandler(this.toolStripProfile5_Click);
            // 
            // toolStripProfile6
            // 
            this.toolStripProfile6.AutoSize = false;
            this.toolStripProfile6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripProfile6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProfile6.Image")));
            this.toolStripProfile6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProfile6.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripProfile6.Name = "toolStripProfile6";
            this.toolStripProfile6.ShowDropDownArrow = false;
            this.toolStripProfile6.Size = new System.Drawing.Size(25, 24);
            this.toolStripProfile6.Text = "Profile6";
            this.toolStripProfile6.Click += new System.EventHandler(this.toolStripProfile6_Click);
            // 
            // toolStripIncrease
            // 
            this.toolStripIncrease.AutoSize = false;
            this.toolStripIncrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripIncrease.Image = ((System.Drawing.Image)(resources.GetObject("toolStripIncrease.Image")));
            this.toolStripIncrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripIncrease.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripIncrease.Name = "toolStripIncrease";
            this.toolStripIncrease.ShowDropDownArrow = false;
            this.toolStripIncrease.Size = new System.Drawing.Size(25, 24);
            this.toolStripIncrease.Text = "Increase";
            this.toolStripIncrease.Click += new System.EventHandler(this.toolStripIncrease_Click);
            // 
            // toolStripDecrease
            // 
            this.toolStripDecrease.AutoSize = false;
            this.toolStripDecrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDecrease.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDecrease.Image")));
            this.toolStripDecrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDecrease.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripDecrease.Name = "toolStripDecrease";
            this.toolStripDecrease.ShowDropDownArrow = false;
            this.toolStripDecrease.Size = new System.Drawing.Size(25, 24);
            this.toolStripDecrease.Text = "Decrease";
            this.toolStripDecrease.Click += new System.EventHandler(this.toolStripDecrease_Click);
            // 
            // toolStripBold
            // 
            this.toolStripBold.AutoSize = false;
            this.toolStripBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBold.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBold.Image")));
            this.toolStripBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBold.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripBold.Name = "toolStripBold";
            this.toolStripBold.ShowDropDownArrow = false;
            this.toolStripBold.Size = new System.Drawing.Size(25, 24);
            this.toolStripBold.Text = "Bold";
            this.toolStripBold.Click += new System.EventHandler(this.toolStripBold_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(41, 21);
            this.lbInfo.Text = "Info";
            // 
            // fontLayoutPanel
            // 
            this.fontLayoutPanel.ColumnCount = 1;
            this.fontLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fontLayoutPanel.Location = new System.Drawing.Point(0, 29);
            this.fontLayoutPanel.Name = "fontLayoutPanel";
            this.fontLayoutPanel.RowCount = 1;
            this.fontLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fontLayoutPanel.Size = new System.Drawing.Size(555, 212);
            this.fontLayoutPanel.TabIndex = 6;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateCtxMenu,
            this.toolStripSeparator12,
            this.saveCurrentFontMenu,
            this.applyMenu,
            this.toolStripSeparator9,
            this.fontTypeMenu,
            this.fontSizeMenu,
            this.boldNormalMenu,
            this.toolStripSeparator3,
            this.exitCtxMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 204);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // activateCtxMenu
            // 
            this.activateCtxMenu.Name = "activateCtxMenu";
            this.activateCtxMenu.Size = new System.Drawing.Size(215, 26);
            this.activateCtxMenu.Text = "Activate";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(212, 6);
            // 
            // saveCurrentFontMenu
            // 
            this.saveCurrentFontMenu.Name = "saveCurrentFontMenu";
            this.saveCurrentFontMenu.Size = new System.Drawing.Size(215, 26);
            this.saveCurrentFontMenu.Text = "Save Current Font";
            // 
            // applyMenu
            // 
            this.applyMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultFontMenu,
            this.savedFontMenu,
            this.startFontMenu});
            this.applyMenu.Name = "applyMenu";
            this.applyMenu.Size = new System.Drawing.Size(215, 26);
            this.applyMenu.Text = "Apply";
            this.applyMenu.DropDownOpening += new System.EventHandler(this.applyMenu_DropDownOpening);
            this.applyMenu.DropDownOpened += new System.EventHandler(this.applyMenu_DropDownOpened);
            this.applyMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.applyMenu_DropDownItemClicked);
            // 
            // defaultFontMenu
            // 
            this.defaultFontMenu.Name = "defaultFontMenu";
            this.defaultFontMenu.Size = new System.Drawing.Size(175, 26);
            this.defaultFontMenu.Text = "Default Font";
            // 
            // savedFontMenu
            // 
            this.savedFontMenu.Name = "savedFontMenu";
            this.savedFontMenu.Size = new System.Drawing.Size(175, 26);
            this.savedFontMenu.Text = "Saved Font";
            // 
            // startFontMenu
            // 
            this.startFontMenu.Name = "startFontMenu";
            this.startFontMenu.Size = new System.Drawing.Size(175, 26);
            this.startFontMenu.Text = "Start Font";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(212, 6);
            // 
            // fontTypeMenu
            // 
            this.fontTypeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.font1Menu,
            this.font2Menu,
            this.font3Menu,
            this.font4Menu,
            this.font5Menu,
            this.toolStripSeparator7,
            this.fontDefaultMenu});
            this.fontTypeMenu.Name = "fontTypeMenu";
            this.fontTypeMenu.Size = new System.Drawing.Size(215, 26);
            this.fontTypeMenu.Text = "Font Type";
            this.fontTypeMenu.DropDownOpened += new System.EventHandler(this.fontTypeMenu_DropDownOpened);
            this.fontTypeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fontTypeMenu_DropDownItemClicked);
            // 
            // font1Menu
            // 
            this.font1Menu.Image = global::sysfontbold.Properties.Resources.number1;
            this.font1Menu.Name = "font1Menu";
            this.font1Menu.Size = new System.Drawing.Size(171, 26);
            this.font1Menu.Text = "Font1";
            // 
            // font2Menu
            // 
            this.font2Menu.Image = global::sysfontbold.Properties.Resources.number2;
            this.font2Menu.Name = "font2Menu";
            this.font2Menu.Size = new System.Drawing.Size(171, 26);
            this.font2Menu.Text = "Font2";
            // 
            // font3Menu
            // 
            this.font3Menu.Image = global::sysfontbold.Properties.Resources.number3;
            this.font3Menu.Name = "font3Menu";
            this.font3Menu.Size = new System.Drawing.Size(171, 26);
            this.font3Menu.Text = "Font3";
            // 
            // font4Menu
            // 
            this.font4Menu.Image = global::sysfontbold.Properties.Resources.number4;
            this.font4Menu.Name = "font4Menu";
            this.font4Menu.Size = new System.Drawing.Size(171, 26);
            this.font4Menu.Text = "Font4";
            // 
            // font5Menu
            // 
            this.font5Menu.Image = global::sysfontbold.Properties.Resources.number5;
            this.font5Menu.Name = "font5Menu";
            this.font5Menu.Size = new System.Drawing.Size(171, 26);
            this.font5Menu.Text = "Font5";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(168, 6);
            // 
            // fontDefaultMenu
            // 
            this.fontDefaultMenu.Image = global::sysfontbold.Properties.Resources.number6;
            this.fontDefaultMenu.Name = "fontDefaultMenu";
            this.fontDefaultMenu.Size = new System.Drawing.Size(171, 26);
            this.fontDefaultMenu.Text = "FontDefault";
            // 
            // fontSizeMenu
            // 
            this.fontSizeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plus3Menu,
            this.plus2Menu,
            this.plus1Menu,
            this.toolStripSeparator8,
            this.minus1Menu,
            this.minus2Menu,
            this.minus3Menu});
            this.fontSizeMenu.Name = "fontSizeMenu";
            this.fontSizeMenu.Size = new System.Drawing.Size(215, 26);
            this.fontSizeMenu.Text = "Font Size";
            this.fontSizeMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fontSizeMenu_DropDownItemClicked);
            // 
            // plus3Menu
            // 
            this.plus3Menu.Name = "plus3Menu";
            this.plus3Menu.Size = new System.Drawing.Size(100, 26);
            this.plus3Menu.Text = "+3";
            // 
            // plus2Menu
            // 
            this.plus2Menu.Name = "plus2Menu";
            this.plus2Menu.Size = new System.Drawing.Size(100, 26);
            this.plus2Menu.Text = "+2";
            // 
            // plus1Menu
            // 
            this.plus1Menu.Name = "plus1Menu";
            this.plus1Menu.Size = new System.Drawing.Size(100, 26);
            this.plus1Menu.Text = "+1";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(97, 6);
            // 
            // minus1Menu
            // 
            this.minus1Menu.Name = "minus1Menu";
            this.minus1Menu.Size = new System.Drawing.Size(100, 26);
            this.minus1Menu.Text = "-1";
            // 
            // minus2Menu
            // 
            this.minus2Menu.Name = "minus2Menu";
            this.minus2Menu.Size = new System.Drawing.Size(100, 26);
            this.minus2Menu.Text = "-2";
            // 
            // minus3Menu
            // 
            this.minus3Menu.Name = "minus3Menu";
            this.minus3Menu.Size = new System.Drawing.Size(100, 26);
            this.minus3Menu.Text = "-3";
            // 
            // boldNormalMenu
            // 
            this.boldNormalMenu.Name = "boldNormalMenu";
            this.boldNormalMenu.Size = new System.Drawing.Size(215, 26);
            this.boldNormalMenu.Text = "Bold / Normal";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // exitCtxMenu
            // 
            this.exitCtxMenu.Image = global::sysfontbold.Properties.Resources.exit;
            this.exitCtxMenu.Name = "exitCtxMenu";
            this.exitCtxMenu.Size = new System.Drawing.Size(215, 26);
            this.exitCtxMenu.Text = "Exit";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // ctxFontMenuStrip
            // 
            this.ctxFontMenuStrip.Name = "ctxFontMenuStrip";
            this.ctxFontMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.ctxFontMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ctxFontMenuStrip_Opening);
            this.ctxFontMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctxFontMenuStrip_ItemClicked);
            // 
            // romanianMenu
            // 
            this.romanianMenu.Image = global::sysfontbold.Properties.Resources.ro;
            this.romanianMenu.Name = "romanianMenu";
            this.romanianMenu.Size = new System.Drawing.Size(238, 26);
            this.romanianMenu.Text = "Romanian";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 267);
            this.Controls.Add(this.fontLayoutPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form1";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem othersMenu;
        private System.Windows.Forms.ToolStripMenuItem recalcModeMenu;
        private System.Windows.Forms.ToolStripMenuItem enableRecalcMenu;
        private System.Windows.Forms.ToolStripMenuItem onlyExitMenu;
        private System.Windows.Forms.ToolStripMenuItem disableRecalcMenu;
        private System.Windows.Forms.ToolStripMenuItem menuMinimumMenu;
        private System.Windows.Forms.ToolStripMenuItem titleMinimumMenu;
        private System.Windows.Forms.ToolStripMenuItem recalcSizesMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem scrollbarSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem startWithRecentMenu;
        private System.Windows.Forms.ToolStripMenuItem autostartMenu;
        private System.Windows.Forms.ToolStripMenuItem advancedMenu;
        private System.Windows.Forms.ToolStripMenuItem enableMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem restoreFontsAndRestartMenu;
        private System.Windows.Forms.ToolStripMenuItem saveGenericMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem resetSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem upgradeSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem openUserconfigMenu;
        public System.Windows.Forms.ToolStripMenuItem languagesMenu;
        private System.Windows.Forms.ToolStripMenuItem englishMenu;
        private System.Windows.Forms.ToolStripMenuItem hungarianMenu;
        private System.Windows.Forms.ToolStripMenuItem customMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem translateMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbActivate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripTheme;
        private System.Windows.Forms.ToolStripDropDownButton toolStripTop;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripIncrease;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDecrease;
        private System.Windows.Forms.ToolStripDropDownButton toolStripBold;
        private System.Windows.Forms.ToolStripStatusLabel lbInfo;
        private System.Windows.Forms.TableLayoutPanel fontLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem exitCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem fontTypeMenu;
        private System.Windows.Forms.ToolStripMenuItem fontSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem boldNormalMenu;
        private System.Windows.Forms.ToolStripMenuItem font1Menu;
        private System.Windows.Forms.ToolStripMenuItem font2Menu;
        private System.Windows.Forms.ToolStripMenuItem font3Menu;
        private System.Windows.Forms.ToolStripMenuItem font4Menu;
        private System.Windows.Forms.ToolStripMenuItem font5Menu;
        private System.Windows.Forms.ToolStripMenuItem fontDefaultMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem plus2Menu;
        private System.Windows.Forms.ToolStripMenuItem plus1Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem minus1Menu;
        private System.Windows.Forms.ToolStripMenuItem minus2Menu;
        private System.Windows.Forms.ToolStripMenuItem plus3Menu;
        private System.Windows.Forms.ToolStripMenuItem minus3Menu;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripProfile6;
        private System.Windows.Forms.ToolStripMenuItem hotkeysMenu;
        private System.Windows.Forms.ToolStripMenuItem fontsMenu;
        private System.Windows.Forms.ToolStripMenuItem increaseDecreaseMenu;
        private System.Windows.Forms.ToolStripMenuItem boldNormalMainMenu;
        private System.Windows.Forms.ToolStripMenuItem modifiersMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem listMenu;
        private System.Windows.Forms.ToolStripMenuItem enableHotKeysMenu;
        private System.Windows.Forms.ToolStripMenuItem f1F6Menu;
        private System.Windows.Forms.ToolStripMenuItem normal16Menu;
        private System.Windows.Forms.ToolStripMenuItem num1Num6Menu;
        private System.Windows.Forms.ToolStripMenuItem pageUpPageDownMenu;
        private System.Windows.Forms.ToolStripMenuItem upDownMenu;
        private System.Windows.Forms.ToolStripMenuItem plusMinusMenu;
        private System.Windows.Forms.ToolStripMenuItem altControlMenu;
        private System.Windows.Forms.ToolStripMenuItem shiftControlMenu;
        private System.Windows.Forms.ToolStripMenuItem shiftAltMenu;
        private System.Windows.Forms.ToolStripComboBox boldNormalComboBox;
        private System.Windows.Forms.ToolStripMenuItem applyBoldMenu;
        private System.Windows.Forms.ToolStripMenuItem showHotKeysMenu;
        private System.Windows.Forms.ToolStripMenuItem headerModeMenu;
        private System.Windows.Forms.ToolStripMenuItem nameMenu;
        private System.Windows.Forms.ToolStripMenuItem fontMenu;
        private System.Windows.Forms.ToolStripMenuItem nameFontMenu;
        private System.Windows.Forms.ContextMenuStrip ctxFontMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem winAltMenu;
        private System.Windows.Forms.ToolStripMenuItem winControlMenu;
        private System.Windows.Forms.ToolStripMenuItem winShiftMenu;
        private System.Windows.Forms.ToolStripMenuItem f9F10Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentFontMenu;
        private System.Windows.Forms.ToolStripMenuItem applyMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem defaultFontMenu;
        private System.Windows.Forms.ToolStripMenuItem savedFontMenu;
        private System.Windows.Forms.ToolStripMenuItem startFontMenu;
        private System.Windows.Forms.ToolStripMenuItem altControlShiftMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem minimizeToSystemTrayMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem activateCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem spanishMenu;
        private System.Windows.Forms.ToolStripMenuItem brazilianPortugueseMenu;
        private System.Windows.Forms.ToolStripMenuItem koreanMenu;
        private System.Windows.Forms.ToolStripMenuItem polishMenu;
        private System.Windows.Forms.ToolStripMenuItem simplifiedChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem frenchMenu;
        private System.Windows.Forms.ToolStripMenuItem germanMenu;
        private System.Windows.Forms.ToolStripMenuItem traditionalChineseMenu;
        private System.Windows.Forms.ToolStripMenuItem dutchMenu;
        private System.Windows.Forms.ToolStripMenuItem restoreFontsOnExitMenu;
        private System.Windows.Forms.ToolStripMenuItem italianMenu;
        private System.Windows.Forms.ToolStripMenuItem turkishMenu;
        private System.Windows.Forms.ToolStripMenuItem russianMenu;
        private System.Windows.Forms.ToolStripMenuItem romanianMenu;
    }
}
