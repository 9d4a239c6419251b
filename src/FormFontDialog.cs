/*
 * A modal font picker is built with a starting Font and, on Load, applies font and colour
 * settings, fills a combo box with installed families that pass some filters, and sets the size
 * and bold controls from that font. Each change to the family, size or bold control builds a new
 * Font in currentFont and shows its full name and a sample label drawn in it. OK stores
 * currentFont in Tag for the caller. Two menus change saved application settings at once: whether
 * the family list is filtered, and the sample text shown.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace sysfontbold {
  /// <summary>
  ///Отображение выбранного шрифта системы нажатием на кнопку
  /// </summary>
   
  public class FormFontDialog : Form {

    #region Variables

    //ссылка на сохранённые настройки
    static sysfontbold.Properties.Settings savedSettings = sysfontbold.Properties.Settings.Default;

    //текущий шрифт пердетается через конструктор извне
    System.Drawing.Font currentFont; 
    /// <summary>
    /// Stays false until Load has finished; FontChange returns at once while it is false.
    /// </summary>
    bool initOk; //компоненты инициализированы 

    //минимальная длина текста в свойствах, иначе будет рисоваться значок сообщения
    const int sampleTextMinLenght = 3;

    #endregion

    #region Constructor
    /// <summary>
    /// Конструктор класса Form, инициализация компонентов 
    /// </summary>
    public FormFontDialog(Font currentFont)
      {
      // Stored before anything else, because initControls and showCurrentFont both read it during
      // Load.
      this.currentFont = currentFont;
      InitializeComponent();
      }
    //Загрузка формы
    void FormFontDialog_Load(object sender, EventArgs e)
      {
      // initOk is set only after these three calls, so no FontChange rebuild happens while the
      // controls are being filled.
      fontSettings();
      setTheme();
      generalInit();
      initOk = true;
      }
    //общие настройки 
    void generalInit()
      {
      this.Text = Application.ProductName;
      this.Icon = Properties.Resources.iconmulti;
      MaximizeBox = false;
      MinimizeBox = false;
      CancelButton = btnCancel;
      // The form can't shrink below its size after font setup and can grow by 200 px in width and
      // 100 px in height, e.g. 535 wide allows up to 735.
      MinimumSize = Size;
      MaximumSize = new Size(Width + 200, Height + 100);
      //текст от языка
      LangClass.applyLangDict(this);

      //расширить форму
      if (cbBold.Location.X + cbBold.Width + 20 > this.Width)
        this.Width = cbBold.Location.X + cbBold.Width + 20;

      //якоря к правой стороне
      comboFontName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      // With Right anchoring, the spinner and bold box follow the right edge when the user
      // resizes, while the combo box stretches.
      nudFontSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      cbBold.Anchor = nudFontSize.Anchor;

      //дополнительные настройки контролов
      comboFontName.DropDownStyle = ComboBoxStyle.DropDownList;
      comboFontName.FlatStyle = FlatStyle.Flat;   
      btnCancel.FlatStyle = FlatStyle.Flat;    
      btnOK.FlatStyle = FlatStyle.Flat;    
      // initControls clamps the starting size to this same 9..24 range, because NumericUpDown
      // throws when Value is set outside Minimum..Maximum.
      nudFontSize.Minimum = 9;
      nudFontSize.Maximum = 24;

      //события на контролы
      comboFontName.SelectedValueChanged += FontChange;
      // All three controls share one handler, which rebuilds the whole font from their current
      // values.
      nudFontSize.ValueChanged += FontChange;
      cbBold.CheckedChanged += FontChange;

      //элементы датя подгонки иизображения
      btnOK.Height = 28;
      btnCancel.Height = btnOK.Height;
      comboFontName.DropDownHeight = 300;

      //---sample text init---
      textBox1.AutoSize = false; //для точного контроля ширины
      // With AutoSize off, this width stays fixed.
      textBox1.Width = 300;

      textBox1.Margin = new Padding(5, 20, 0, 10);
      textBox1.BorderStyle = BorderStyle.FixedSingle;


      // The handlers are attached but initOk is still false, so the values set here don't rebuild
      // the font; showCurrentFont then shows the font as passed in.
      initControls();
      showCurrentFont();
      }
    
      
    /// Обработчик событий на изменения шрифта извне формы через контролы    
    void FontChange(object sender, EventArgs e)
      {
      if (!initOk) return; //выбрана из списка строке до инициализации 

      try
        //выбрать шрифт
       {
        // If the combo box has no selection, for example because the starting family was filtered
        // out of the list, the family of the current font is used.
        string fullFontName = comboFontName.SelectedItem?.ToString() ?? currentFont.FontFamily.Name;
        //жирный или обычный стиль
        FontStyle fs = FontStyle.Regular;
        if (cbBold.Checked) fs = FontStyle.Bold;
        //назначить параметры шрифта
        currentFont = new Font(fullFontName, (float)nudFontSize.Value, fs);
        showCurrentFont();
        }
      catch { lbFontName.Text = "Cannot be displayed"; }
      }    
    void showCurrentFont()
      {
      try
        {
        lbFontName.Text = ClassFontChange.getFontFullName(currentFont);

        //применить шрифт к тексту в надписи
        lbSampleText.Font = currentFont; 

       //текст для отображения
       if (savedSettings.sampleText.Length <= sampleTextMinLenght)
          {
          // Saved text of 3 characters or fewer is replaced by the product name: "abc" shows the
          // product name, "abcd" is shown as is.
          lbSampleText.Text = Application.ProductName;
          }
       else
        {
        lbSampleText.Text = savedSettings.sampleText;
        }
       }

      catch { lbFontName.Text = "Cannot be displayed"; }
      }
    //Установка начальных состояний контролов
    void initControls() {
      //загрузить список доступных системе шрифтов  
      comboFontName.Items.Clear();
      //слова для отсева, в нижнем регистре
      string[] stopWdsLower = { "light", "black", "bold", "medium", "cond", "dings" };      
      //перебрать все шрифты
      foreach (FontFamily ff in FontFamily.Families)
         {
         // Each family has its own try, so one family that throws is skipped and the rest are
         // still listed.
         try
           {
           //проверка на возможные ошибки последующих действий
           if (!ff.IsStyleAvailable(FontStyle.Regular)) continue;
           // Both styles are required because the bold box can ask for either one.
           if (!ff.IsStyleAvailable(FontStyle.Bold)) continue;
           if (string.IsNullOrWhiteSpace(ff.Name)) continue;
           if (ff.Name.Length > 32) continue;            
      
           //фильтр слов если стоит галка default
           if (!savedSettings.allFonts)
             {
             //проверить на наличие часто используемых слов в названии 
             bool wordFound = false; 
             // This is a lower-case substring match: "Arial Black" becomes "arial black", which
             // contains "black", so it is dropped.
             string fontLower = ff.Name.ToLower();
             foreach (string word in stopWdsLower) 
               {
               if (fontLower.Contains(word))  { wordFound = true; break; }                
               }
             if (wordFound) continue;
             } //фильтр слов
           //добавить шрифт в список если дошло досюда  
           comboFontName.Items.Add(ff.Name);              
          }
          catch { }
         } //перебрать все шрифты
      //установить текущий шрифт в списокуказав полное имя 
      comboFontName.SelectedItem = currentFont.FontFamily.Name;
      // The caption shows the localized word plus the number of listed families, e.g. "...: 120".
      fontItemsMenu.Text = LangClass.getTextFromDict("fontItemsMenu") + ": " + comboFontName.Items.Count;
                                  
      //привести размер текущего шрифта к целочисленному
      int size = (int)Math.Round(currentFont.SizeInPoints);
      if (size < 9) size = 9;
      if (size > 24) size = 24;
      nudFontSize.Value = size;
      cbBold.Checked = currentFont.Bold;    
      }
    //цветовая тема
    void setTheme()
      {
      Theme.setForm(this);
      Theme.setMenuTheme(menuStrip1);
      // These two assignments match the light branch; the dark branch below overwrites them.
      textBox1.BackColor = this.BackColor;
      textBox1.ForeColor = this.ForeColor;      
      if (savedSettings.darkTheme)
          {
          // In dark mode the text box and combo box are shifted from the form background by 20 and
          // 30; in light mode the combo box is shifted by -10.
          textBox1.BackColor = Theme.addGreyLevel(this.BackColor, 20);
          textBox1.ForeColor = Color.White;
          comboFontName.BackColor = Theme.addGreyLevel(this.BackColor, 30);
          comboFontName.ForeColor = Color.White;
          }
      else  //светлая
          {
          textBox1.BackColor = this.BackColor;
          textBox1.ForeColor = this.ForeColor;
          comboFontName.BackColor = Theme.addGreyLevel(this.BackColor, -10);
          comboFontName.ForeColor = Color.Black;
          }            
      }
    //настройки шрифта
    void fontSettings() 
      {
      Theme.setFontSize(this);
      menuStrip1.Font = Theme.getFont(menuStrip1);
      // The text box inside the sample text menu uses the menu font, so it matches the other menu
      // items.
      textBox1.Font = menuStrip1.Font;
      }       
   #endregion

   #region Events

   void btnOK_Click(object sender, EventArgs e)  //кнопка ОК
      {
      // The caller reads the chosen font from Tag after OK; setting DialogResult closes the modal
      // form.
      this.Tag = currentFont;
      DialogResult = DialogResult.OK;
      }
    void btnCancel_Click(object sender, EventArgs e)  //кнопка Отмена
      {
      DialogResult = DialogResult.Cancel;
      }
    //клик по пункту меню
    void fontItemsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
      {
      try
        {
        // Any item other than allMenu, i.e. defaultMenu, turns the name filter back on.
        if (e.ClickedItem == allMenu)
          {
          savedSettings.allFonts = true;
          }
        else
          {
          savedSettings.allFonts = false;
          }
        savedSettings.Save();
        // The list is rebuilt at once; because initOk is now true, setting the controls here does
        // raise FontChange.
        initControls();
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }
    //раскрытие меню
    void sampleTextMenu_DropDownOpening(object sender, EventArgs e)
      {
      // Any exception, for example from clipboard access, is ignored so the menu still opens.
      try
        {
        //записать сохранённую строку в меню
        this.textBox1.Text = savedSettings.sampleText;
        bool enable = false;
        //условие, когда пуст буфер обмена
        if (!string.IsNullOrWhiteSpace(Clipboard.GetText()))
            enable = true;
        // Paste is enabled only when the clipboard holds text that isn't just whitespace.
        pasteMenu.Enabled = enable;
        }
      catch {}
      } 
    //нажатие клавиши в поле ввода
    void textBox1_KeyDown(object sender, KeyEventArgs e)
      {
      try
        {
        //запретить начало обработки
        if (e.KeyCode == Keys.Return)
          { 
          if (textBox1.Text != null)
             {
             // Enter always saves the text; the key press is suppressed only when the saved text
             // is longer than 3 characters. For "Hi", the product name is shown and Enter passes
             // on.
             if (applySampleText().Length > sampleTextMinLenght)
                { e.Handled = true; e.SuppressKeyPress = true; }                  
             }
          }
        }
       catch {}
      }
    //применить текст 
    string applySampleText()
      {
      //обработка строки из окна ввода
      string stringSample = this.textBox1.Text.Trim();
      //пустая строка или обработка неправильно
      if (string.IsNullOrWhiteSpace(stringSample)) {  stringSample = ""; }
      //строку слишком длинная (на 30 символе будет лежать курсор), ограничить 
      if (stringSample.Length > 30) {  stringSample = stringSample.Substring(0, 30).Trim(); }
      //сохранить сообрезанную строку
      savedSettings.sampleText = stringSample;
      // By now the text is trimmed, blank text is empty, and text over 30 characters is cut to 30
      // and trimmed again, so 40 typed characters save at most 30.
      savedSettings.Save();           
      //типа закрыть меню
      this.sampleTextMenu.HideDropDown();
      // showCurrentFont reads the setting just saved, so the sample label updates at once.
      showCurrentFont();
      // Returned so that textBox1_KeyDown can check its length.
      return stringSample;     
      }
    //клик по пункту меню  прикладного текста
    void sampleTextMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
      {
      // cancelMenu has no branch here, so clicking it saves nothing.
      try
        {
        //Вставить
        if (e.ClickedItem == pasteMenu)
           {
           // The whole clipboard text is copied in; applySampleText then limits it to 30
           // characters.
           this.textBox1.Text = Clipboard.GetText();
           applySampleText();
           }
        else if (e.ClickedItem == deleteMenu)
          {
          // An empty string is saved, so the sample label falls back to the product name.
          this.textBox1.Text = "";
          applySampleText();
           }
        else if (e.ClickedItem == applyMenu)
           {
           applySampleText();
           }            
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }
    //галки пунктов меню
    void fontItemsMenu_DropDownOpening(object sender, EventArgs e)
      {
      try
        {
        // The check marks mirror the saved flag, so exactly one of the two items is checked.
        allMenu.Checked = savedSettings.allFonts;
        defaultMenu.Checked = !allMenu.Checked;
        }
      catch { }
      }
     
    #endregion

    #region Windows Forms Designer generated code
    /// <summary>
    /// Установка компонент
    /// </summary>
    void InitializeComponent()
      {
      this.comboFontName = new System.Windows.Forms.ComboBox();
      this.nudFontSize = new System.Windows.Forms.NumericUpDown();
      this.cbBold = new System.Windows.Forms.CheckBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lbFontName = new System.Windows.Forms.Label();
      this.lbSampleText = new System.Windows.Forms.Label();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fontItemsMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.defaultMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.allMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.sampleTextMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.textBox1 = new System.Windows.Forms.ToolStripTextBox();
      this.pasteMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.applyMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.cancelMenu = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboFontName
      // 
      this.comboFontName.FormattingEnabled = true;
      this.comboFontName.Location = new System.Drawing.Point(26, 44);
      this.comboFontName.Name = "comboFontName";
      this.comboFontName.Size = new System.Drawing.Size(270, 21);
      this.comboFontName.TabIndex = 0;
      // 
      // nudFontSize
      // 
      this.nudFontSize.Location = new System.Drawing.Point(325, 45);
      this.nudFontSize.Name = "nudFontSize";
      this.nudFontSize.Size = new System.Drawing.Size(48, 20);
      this.nudFontSize.TabIndex = 1;
      // 
      // cbBold
      // 
      this.cbBold.AutoSize = true;
      this.cbBold.Location = new System.Drawing.Point(405, 46);
      this.cbBold.Name = "cbBold";
      this.cbBold.Size = new System.Drawing.Size(47, 17);
      this.cbBold.TabIndex = 2;
      this.cbBold.Text = "Bold";
      this.cbBold.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(297, 214);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 3;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point(397, 214);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // lbFontName
      // 
      this.lbFontName.AutoSize = true;
      this.lbFontName.Location = new System.Drawing.Point(23, 95);
      this.lbFontName.Name = "lbFontName";
      this.lbFontName.Size = new System.Drawing.Size(64, 13);
      this.lbFontName.TabIndex = 5;
      this.lbFontName.Text = "lbFontName";
      // 
      // lbSampleText
      // 
      this.lbSampleText.AutoSize = true;
      this.lbSampleText.Location = new System.Drawing.Point(23, 133);
      this.lbSampleText.Name = "lbSampleText";
      this.lbSampleText.Size = new System.Drawing.Size(71, 13);
      this.lbSampleText.TabIndex = 6;
      this.lbSampleText.Text = "lbSampleText";
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontItemsMenu,
            this.sampleTextMenu});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(519, 29);
      this.menuStrip1.TabIndex = 7;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // fontItemsMenu
      // 
      this.fontItemsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultMenu,
            this.allMenu});
      this.fontItemsMenu.Name = "fontItemsMenu";
      this.fontItemsMenu.Size = new System.Drawing.Size(63, 25);
      this.fontItemsMenu.Text = "Fonts";
      this.fontItemsMenu.DropDownOpening += new System.EventHandler(this.fontItemsMenu_DropDownOpening);
      this.fontItemsMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fontItemsMenu_DropDownItemClicked);
      // 
      // defaultMenu
      // 
      this.defaultMenu.Name = "defaultMenu";
      this.defaultMenu.Size = new System.Drawing.Size(137, 26);
      this.defaultMenu.Text = "Default";
      // 
      // allMenu
      // 
      this.allMenu.Name = "allMenu";
      this.allMenu.Size = new System.Drawing.Size(137, 26);
      this.allMenu.Text = "All";
      // 
      // sampleTextMenu
      // 
      this.sampleTextMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textBox1,
            this.pasteMenu,
            this.deleteMenu,
            this.applyMenu,
            this.cancelMenu});
      this.sampleTextMenu.Name = "sampleTextMenu";
      this.sampleTextMenu.Size = new System.Drawing.Size(115, 25);
      this.sampleTextMenu.Text = "Sample Text";
      this.sampleTextMenu.DropDownOpening += new System.EventHandler(this.sampleTextMenu_DropDownOpening);
      this.sampleTextMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.sampleTextMenu_DropDownItemClicked);
      // 
      // textBox1
      // 
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(100, 29);
      this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
      // 
      // pasteMenu
      // 
      this.pasteMenu.Name = "pasteMenu";
      this.pasteMenu.Size = new System.Drawing.Size(160, 26);
      this.pasteMenu.Text = "Paste";
      // 
      // deleteMenu
      // 
      this.deleteMenu.Name = "deleteMenu";
      this.deleteMenu.Size = new System.Drawing.Size(160, 26);
      this.deleteMenu.Text = "Delete";
      // 
      // applyMenu
      // 
      this.applyMenu.Name = "applyMenu";
      this.applyMenu.Size = new System.Drawing.Size(160, 26);
      this.applyMenu.Text = "Apply";
      // 
      // cancelMenu
      // 
      this.cancelMenu.Name = "cancelMenu";
      this.cancelMenu.Size = new System.Drawing.Size(160, 26);
      this.cancelMenu.Text = "Cancel";
      // 
      // FormFontDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(519, 270);
      this.Controls.Add(this.lbSampleText);
      this.Controls.Add(this.lbFontName);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.cbBold);
      this.Controls.Add(this.nudFontSize);
      this.Controls.Add(this.comboFontName);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "FormFontDialog";
      this.Text = "FormFontDialog";
      this.Load += new System.EventHandler(this.FormFontDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.nudFontSize)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

      }
    System.ComponentModel.IContainer components; // required designer variable
    protected override void Dispose(bool disposing)
      {
       // InitializeComponent never assigns components, so this branch only runs if something else
       // sets it.
       if( disposing && (components != null) )
           components.Dispose();
       if (disposing) textBox1.Dispose(); //Mono disposes no drop-down items: the finalizer of this one crashes the program
       // The base call comes last; it disposes the controls added to the Controls collection.
       base.Dispose( disposing );
       }

    /// <summary>
    /// Holds family names as strings, which FontChange passes straight to the Font constructor.
    /// </summary>
    System.Windows.Forms.ComboBox comboFontName;
    System.Windows.Forms.NumericUpDown nudFontSize;
    System.Windows.Forms.CheckBox cbBold;
    System.Windows.Forms.Button btnOK;
    System.Windows.Forms.Button btnCancel;
    System.Windows.Forms.Label lbFontName;
    System.Windows.Forms.Label lbSampleText;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fontItemsMenu;
    private System.Windows.Forms.ToolStripMenuItem defaultMenu;
    private System.Windows.Forms.ToolStripMenuItem allMenu;
    private System.Windows.Forms.ToolStripMenuItem sampleTextMenu;
    /// <summary>
    /// The sample text editor lives inside the sampleTextMenu drop-down, not in Controls.
    /// </summary>
    private System.Windows.Forms.ToolStripTextBox textBox1;
    private System.Windows.Forms.ToolStripMenuItem pasteMenu;
    private System.Windows.Forms.ToolStripMenuItem deleteMenu;
    private System.Windows.Forms.ToolStripMenuItem applyMenu;
    private System.Windows.Forms.ToolStripMenuItem cancelMenu;
    #endregion //конец редактора компонент
    }
  }
