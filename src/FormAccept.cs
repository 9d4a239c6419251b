/*
 * Shows a terms-of-use window that loads its text from an embedded resource and records acceptance
 * in the persisted user settings, which are held in one static field. On Load, the font size, the
 * theme colours and then the window limits and text box setup are applied in that order, and the
 * last step reads the window size as it stands by then. Accept sets the shared settings flag,
 * saves it and closes the window. Decline and Escape close it without saving. The Theme menu flips
 * the dark flag in the same settings object, saves it and reapplies the colours.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace sysfontbold {
  /// <summary>
  ///Окно условий использования
  /// </summary>
   
  public class FormAccept : Form {

    #region Private properties

    //ссылка на сохранённые настройки
    static sysfontbold.Properties.Settings savedSettings = sysfontbold.Properties.Settings.Default;

    #endregion

    #region Constructor
    /// <summary>
    /// Конструктор класса Form, инициализация компонентов 
    /// </summary>
    public FormAccept()
      {  
      InitializeComponent();
      }
    /// <summary>
    /// Runs once before the window is first shown, so all three setup calls see the designer layout
    /// already built by InitializeComponent.
    /// </summary>
    void FormAccept_Load(object sender, EventArgs e)
      {
      fontSettings();
      setTheme();
      generalInit();
      }
    //общие настройки 
    void generalInit() {
     this.Text = Application.ProductName + " - Terms of Use";
     this.Icon = Properties.Resources.iconmulti;
     // Focus starts on Decline, so pressing Enter at once does not accept the terms.
     ActiveControl = btnDecline; 
     // The window cannot shrink below its current size W×H and can grow to at most
     // (W+200)×(H+200).
     MinimumSize = Size; 
     MaximumSize = new Size(Width + 200, Height + 200); 
     MinimizeBox = false;
     MaximizeBox = false;        
     // Pressing Escape raises a click on btnDecline, which closes the window without saving.
     CancelButton = btnDecline;  
     richTextBox1.ScrollBars = RichTextBoxScrollBars.Vertical;
     richTextBox1.WordWrap = true; //очень важно
     richTextBox1.ReadOnly = true;
     richTextBox1.Text = Properties.Resources.termofuse;    
     }        
    //Применить шрифт 
    void fontSettings() 
      {
      Theme.setFontSize(this); 
      }    
    //Установить тему
    void setTheme() {
      Theme.setForm(this);
      Theme.setMenuTheme(menuStrip1);
      // The menu strip always takes the form's background colour, so it matches in both branches.
      if (savedSettings.darkTheme)
         {
         this.BackColor = Color.Black;
         menuStrip1.BackColor = this.BackColor;         
         }
      else  //светлая
         {
         this.BackColor = Color.FromArgb(232, 232, 232);
         menuStrip1.BackColor = this.BackColor;          
         } 
      }      
   #endregion

   #region Events



    #endregion

    void btnAccept_Click(object sender, EventArgs e)
      {
      try
        {
        // The flag is set in memory before Save; if Save throws, the message is shown and the
        // window stays open.
        savedSettings.accept = true;
        savedSettings.Save();
        Close();             
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }
    void btnDecline_Click(object sender, EventArgs e)
      {
      Close();
      }
    void homeMenu_Click(object sender, EventArgs e)
      {
      try
        {
        System.Diagnostics.Process.Start("https://www.tools-site.example/index.php/system-font-bold");
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }
    void copyMenu_Click(object sender, EventArgs e)
       {
       try
         {
         // An empty text box makes SetText throw, and that exception is shown by the catch below.
         Clipboard.SetText(this.richTextBox1.Text);
         }
       catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
       }
    void translateMenu_Click(object sender, EventArgs e)
       {
       try
         {
         System.Diagnostics.Process.Start("https://translate.google.com");
         }
       catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
       }
    void themeMenu_Click(object sender, EventArgs e)
      {
      try
        {
        // The flag is flipped before saving, and any exception here is ignored without a message.
        savedSettings.darkTheme = !savedSettings.darkTheme;
        savedSettings.Save();
        setTheme();
        }
      catch { }
      }     
    void calvoDexInfoMenu_Click(object sender, EventArgs e)
      {
      try
        {
        System.Diagnostics.Process.Start("https://www.tools-site.example");
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }  

    #region Windows Forms Designer generated code
    /// <summary>
    /// Установка компонент
    /// </summary>
    void InitializeComponent()
      {
      this.btnAccept = new System.Windows.Forms.Button();
      this.btnDecline = new System.Windows.Forms.Button();
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.homeMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.copyMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.translateMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.themeMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.calvoDexInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnAccept
      // 
      this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAccept.Location = new System.Drawing.Point(457, 399);
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.Size = new System.Drawing.Size(75, 28);
      this.btnAccept.TabIndex = 0;
      this.btnAccept.Text = "Accept";
      this.btnAccept.UseVisualStyleBackColor = true;
      this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
      // 
      // btnDecline
      // 
      this.btnDecline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDecline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDecline.Location = new System.Drawing.Point(538, 399);
      this.btnDecline.Name = "btnDecline";
      this.btnDecline.Size = new System.Drawing.Size(75, 28);
      this.btnDecline.TabIndex = 1;
      this.btnDecline.Text = "Decline";
      this.btnDecline.UseVisualStyleBackColor = true;
      this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
      // 
      // richTextBox1
      // 
      this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.richTextBox1.Location = new System.Drawing.Point(12, 41);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(608, 337);
      this.richTextBox1.TabIndex = 2;
      this.richTextBox1.Text = "";
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeMenu,
            this.copyMenu,
            this.translateMenu,
            this.themeMenu,
            this.calvoDexInfoMenu});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(632, 29);
      this.menuStrip1.TabIndex = 6;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // homeMenu
      // 
      this.homeMenu.Name = "homeMenu";
      this.homeMenu.Size = new System.Drawing.Size(68, 25);
      this.homeMenu.Text = "Home";
      this.homeMenu.Click += new System.EventHandler(this.homeMenu_Click);
      // 
      // copyMenu
      // 
      this.copyMenu.Name = "copyMenu";
      this.copyMenu.Size = new System.Drawing.Size(61, 25);
      this.copyMenu.Text = "Copy";
      this.copyMenu.Click += new System.EventHandler(this.copyMenu_Click);
      // 
      // translateMenu
      // 
      this.translateMenu.Name = "translateMenu";
      this.translateMenu.Size = new System.Drawing.Size(91, 25);
      this.translateMenu.Text = "Translate";
      this.translateMenu.Click += new System.EventHandler(this.translateMenu_Click);
      // 
      // themeMenu
      // 
      this.themeMenu.Name = "themeMenu";
      this.themeMenu.Size = new System.Drawing.Size(74, 25);
      this.themeMenu.Text = "Theme";
      this.themeMenu.Click += new System.EventHandler(this.themeMenu_Click);
      // 
      // calvoDexInfoMenu
      // 
      this.calvoDexInfoMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.calvoDexInfoMenu.Name = "calvoDexInfoMenu";
      this.calvoDexInfoMenu.Size = new System.Drawing.Size(128, 25);
      this.calvoDexInfoMenu.Text = "CalvoDex.Info";
      this.calvoDexInfoMenu.Click += new System.EventHandler(this.calvoDexInfoMenu_Click);
      // 
      // FormAccept
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(632, 444);
      this.Controls.Add(this.richTextBox1);
      this.Controls.Add(this.btnDecline);
      this.Controls.Add(this.btnAccept);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "FormAccept";
      this.Text = "FormAccept";
      this.Load += new System.EventHandler(this.FormAccept_Load);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

      }
    System.ComponentModel.IContainer components; // required designer variable
    /// <summary>
    /// Designer components are disposed only on an explicit dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
      {
       if( disposing && (components != null) )
           components.Dispose();
       base.Dispose( disposing );
       }
    System.Windows.Forms.Button btnAccept;
    System.Windows.Forms.Button btnDecline;
    System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem homeMenu;
    private System.Windows.Forms.ToolStripMenuItem copyMenu;
    private System.Windows.Forms.ToolStripMenuItem translateMenu;
    private System.Windows.Forms.ToolStripMenuItem themeMenu;
    private System.Windows.Forms.ToolStripMenuItem calvoDexInfoMenu;
    #endregion //конец редактора компонент
    }
  }
