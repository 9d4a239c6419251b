namespace sysfontbold
{
	partial class FormAbout
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pasteMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.translatorsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.activationMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.llProductName = new System.Windows.Forms.LinkLabel();
			this.llCompanyName = new System.Windows.Forms.LinkLabel();
			this.lbActivated = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.btnActivate = new System.Windows.Forms.Button();
			this.llGetCode = new System.Windows.Forms.LinkLabel();
			this.contextMenuStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.pasteMenu,
			this.deleteMenu});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(131, 56);
			// 
			// pasteMenu
			// 
			this.pasteMenu.Name = "pasteMenu";
			this.pasteMenu.Size = new System.Drawing.Size(130, 26);
			this.pasteMenu.Text = "Paste";
			this.pasteMenu.Click += new System.EventHandler(this.pasteMenu_Click);
			// 
			// deleteMenu
			// 
			this.deleteMenu.Name = "deleteMenu";
			this.deleteMenu.Size = new System.Drawing.Size(130, 26);
			this.deleteMenu.Text = "Delete";
			this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutMenu,
			this.translatorsMenu,
			this.activationMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(535, 29);
			this.menuStrip1.TabIndex = 8;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// aboutMenu
			// 
			this.aboutMenu.Name = "aboutMenu";
			this.aboutMenu.Size = new System.Drawing.Size(69, 25);
			this.aboutMenu.Text = "About";
			// 
			// translatorsMenu
			// 
			this.translatorsMenu.Name = "translatorsMenu";
			this.translatorsMenu.Size = new System.Drawing.Size(105, 25);
			this.translatorsMenu.Text = "Translators";
			// 
			// activationMenu
			// 
			this.activationMenu.Name = "activationMenu";
			this.activationMenu.Size = new System.Drawing.Size(101, 25);
			this.activationMenu.Text = "Activation";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(36, 39);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(60, 60);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// llProductName
			// 
			this.llProductName.AutoSize = true;
			this.llProductName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llProductName.Location = new System.Drawing.Point(121, 39);
			this.llProductName.Name = "llProductName";
			this.llProductName.Size = new System.Drawing.Size(72, 13);
			this.llProductName.TabIndex = 1;
			this.llProductName.TabStop = true;
			this.llProductName.Text = "ProductName";
			this.llProductName.Click += new System.EventHandler(this.llProductName_Click);
			// 
			// llCompanyName
			// 
			this.llCompanyName.AutoSize = true;
			this.llCompanyName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llCompanyName.Location = new System.Drawing.Point(121, 86);
			this.llCompanyName.Name = "llCompanyName";
			this.llCompanyName.Size = new System.Drawing.Size(79, 13);
			this.llCompanyName.TabIndex = 2;
			this.llCompanyName.TabStop = true;
			this.llCompanyName.Text = "CompanyName";
			this.llCompanyName.Click += new System.EventHandler(this.llCompanyName_Click);
			// 
			// lbActivated
			// 
			this.lbActivated.AutoSize = true;
			this.lbActivated.Location = new System.Drawing.Point(33, 141);
			this.lbActivated.Name = "lbActivated";
			this.lbActivated.Size = new System.Drawing.Size(52, 13);
			this.lbActivated.TabIndex = 3;
			this.lbActivated.Text = "Activated";
			// 
			// textBox1
			// 
			this.textBox1.ContextMenuStrip = this.contextMenuStrip1;
			this.textBox1.Location = new System.Drawing.Point(36, 191);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(287, 20);
			this.textBox1.TabIndex = 5;
			// 
			// btnActivate
			// 
			this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActivate.Location = new System.Drawing.Point(383, 191);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(75, 30);
			this.btnActivate.TabIndex = 6;
			this.btnActivate.Text = "Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// llGetCode
			// 
			this.llGetCode.AutoSize = true;
			this.llGetCode.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llGetCode.Location = new System.Drawing.Point(320, 141);
			this.llGetCode.Name = "llGetCode";
			this.llGetCode.Size = new System.Drawing.Size(49, 13);
			this.llGetCode.TabIndex = 7;
			this.llGetCode.TabStop = true;
			this.llGetCode.Text = "GetCode";
			this.llGetCode.Click += new System.EventHandler(this.llGetCode_Click);
			// 
			// FormAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(535, 290);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.llGetCode);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.lbActivated);
			this.Controls.Add(this.llCompanyName);
			this.Controls.Add(this.llProductName);
			this.Controls.Add(this.pictureBox1);
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.ShowInTaskbar = false;
			this.Text = "FormAbout";
			this.Load += new System.EventHandler(this.FormAbout_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem pasteMenu;
		private System.Windows.Forms.ToolStripMenuItem deleteMenu;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem aboutMenu;
		private System.Windows.Forms.ToolStripMenuItem translatorsMenu;
		private System.Windows.Forms.ToolStripMenuItem activationMenu;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel llProductName;
		private System.Windows.Forms.LinkLabel llCompanyName;
		private System.Windows.Forms.Label lbActivated;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button btnActivate;
		private System.Windows.Forms.LinkLabel llGetCode;
	}
}
