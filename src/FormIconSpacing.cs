/*
 * Dialog that shows the system scroll bar width and height and writes new values back. On load it
 * sets the font, colors and localized texts, then reads the current metrics through
 * ClassFontChange. Apply reads the whole NONCLIENTMETRICS structure again, changes only the two
 * scroll fields and writes all of it back, so the other metrics keep their values.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace sysfontbold {
  /// <summary>
  /// Scroll bar width and height of the system
  /// </summary>

  public class FormIconSpacing : Form {

    #region Variables

    //the saved settings
    static sysfontbold.Properties.Settings savedSettings = sysfontbold.Properties.Settings.Default;

    #endregion

    #region Constructor
    public FormIconSpacing()
      {
      InitializeComponent();
      }
    //form load
    void FormIconSpacing_Load(object sender, EventArgs e)
      {
      fontSettings();
      setTheme();
      generalInit();
      }
    //general settings
    void generalInit()
      {
      this.Text = LangClass.getTextFromDict("ScrollbarSize");
      this.Icon = Properties.Resources.iconmulti;
      MaximizeBox = false;
      MinimizeBox = false;
      // Escape triggers Cancel and Enter triggers Apply.
      CancelButton = btnCancel;
      AcceptButton = btnApply;
      lbWidth.Text = LangClass.getTextFromDict("Width");
      lbHeight.Text = LangClass.getTextFromDict("Height");
      btnApply.Text = LangClass.getTextFromDict("Apply");
      btnCancel.Text = LangClass.getTextFromDict("Cancel");
      btnApply.FlatStyle = FlatStyle.Flat;
      btnCancel.FlatStyle = FlatStyle.Flat;

      //current scroll bar sizes
      NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
      // The system value can lie outside the 8 to 100 range set in the designer, and NumericUpDown
      // throws on an out-of-range Value, so the value is clamped first; e.g. 120 shows as 100.
      nudWidth.Value = Math.Max(nudWidth.Minimum, Math.Min(nudWidth.Maximum, ncm.iScrollWidth));
      nudHeight.Value = Math.Max(nudHeight.Minimum, Math.Min(nudHeight.Maximum, ncm.iScrollHeight));
      }
    //color theme
    void setTheme()
      {
      Theme.setForm(this);
      }
    //font settings
    void fontSettings()
      {
      Theme.setFontSize(this);
      }
   #endregion

   #region Events

    void btnApply_Click(object sender, EventArgs e)  //Apply button
      {
      try
        {
        // Read fresh rather than reusing the copy from load time, so changes made to the metrics
        // since then are not overwritten.
        NONCLIENTMETRICS ncm = ClassFontChange.getNONCLIENTMETRICS();
        ncm.iScrollWidth = (int)nudWidth.Value;
        ncm.iScrollHeight = (int)nudHeight.Value;
        ClassFontChange.setNONCLIENTMETRICS(ncm);
        // Setting DialogResult closes the modal dialog; on an exception it stays open and the
        // error is shown.
        DialogResult = DialogResult.OK;
        }
      catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
      }
    void btnCancel_Click(object sender, EventArgs e)  //Cancel button
      {
      DialogResult = DialogResult.Cancel;
      }

    #endregion

    #region Windows Forms Designer generated code
    void InitializeComponent()
      {
      this.lbWidth = new System.Windows.Forms.Label();
      this.lbHeight = new System.Windows.Forms.Label();
      this.nudWidth = new System.Windows.Forms.NumericUpDown();
      this.nudHeight = new System.Windows.Forms.NumericUpDown();
      this.btnApply = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
      this.SuspendLayout();
      // 
      // lbWidth
      // 
      this.lbWidth.AutoSize = true;
      this.lbWidth.Location = new System.Drawing.Point(26, 30);
      this.lbWidth.Name = "lbWidth";
      this.lbWidth.Text = "Width";
      // 
      // lbHeight
      // 
      this.lbHeight.AutoSize = true;
      this.lbHeight.Location = new System.Drawing.Point(26, 75);
      this.lbHeight.Name = "lbHeight";
      this.lbHeight.Text = "Height";
      // 
      // nudWidth
      // 
      this.nudWidth.Location = new System.Drawing.Point(160, 28);
      this.nudWidth.Minimum = 8;
      this.nudWidth.Maximum = 100;
      this.nudWidth.Name = "nudWidth";
      this.nudWidth.Size = new System.Drawing.Size(70, 20);
      this.nudWidth.TabIndex = 0;
      // 
      // nudHeight
      // 
      this.nudHeight.Location = new System.Drawing.Point(160, 73);
      this.nudHeight.Minimum = 8;
      this.nudHeight.Maximum = 100;
      this.nudHeight.Name = "nudHeight";
      this.nudHeight.Size = new System.Drawing.Size(70, 20);
      this.nudHeight.TabIndex = 1;
      // 
      // btnApply
      // 
      this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnApply.Location = new System.Drawing.Point(104, 130);
      this.btnApply.Name = "btnApply";
      this.btnApply.Size = new System.Drawing.Size(85, 28);
      this.btnApply.TabIndex = 2;
      this.btnApply.Text = "Apply";
      this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point(199, 130);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(85, 28);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // FormIconSpacing
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(300, 175);
      this.Controls.Add(this.lbWidth);
      this.Controls.Add(this.lbHeight);
      this.Controls.Add(this.nudWidth);
      this.Controls.Add(this.nudHeight);
      this.Controls.Add(this.btnApply);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "FormIconSpacing";
      this.Text = "FormIconSpacing";
      this.Load += new System.EventHandler(this.FormIconSpacing_Load);
      ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
      }
    System.ComponentModel.IContainer components; // required designer variable
    protected override void Dispose(bool disposing)
      {
       if( disposing && (components != null) )
           components.Dispose();
       base.Dispose( disposing );
       }

    System.Windows.Forms.Label lbWidth;
    System.Windows.Forms.Label lbHeight;
    System.Windows.Forms.NumericUpDown nudWidth;
    System.Windows.Forms.NumericUpDown nudHeight;
    System.Windows.Forms.Button btnApply;
    System.Windows.Forms.Button btnCancel;
    #endregion
    }
  }
