/*
 * Shows a three-page dialog for About, Translators and Activation, and switches between the pages
 * with the top menu strip. Load fills the texts, the licence status, the menu tags and the
 * translator list, and then builds one docked panel per menu item. The designer controls are moved
 * into the Activation panel, and copies placed at the same positions fill the About panel.
 * menuItemsList and panelsList are built in the same order and are both indexed by the int value
 * of AboutEnum. The static translator list is filled once and shared with buildTranslatorsMenu,
 * which other forms can call without an instance.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using sysfontbold.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;


namespace sysfontbold

{
	public partial class FormAbout : Form
	{
		/// <summary>
		/// Only darkTheme is read from it, in setTheme, to pick the text box colours.
		/// </summary>
		private static Settings savedSettings = Properties.Settings.Default;
		/// <summary>
		/// Chosen by the constructor and applied at the end of Load through selectPanel.
		/// </summary>
		private AboutEnum startMode;
		/// <summary>
		/// These indexes match the order in which initDataGridView1 adds the grid columns.
		/// Reordering either the enum or the column additions would put values in the wrong cells.
		/// </summary>
		int imageIndex = (int)cellIndexEnum.Image;
		int nameIndex = (int)cellIndexEnum.Name;
		int languageIndex = (int)cellIndexEnum.Language;
		int infoIndex = (int)cellIndexEnum.Info;
		/// <summary>
		/// Number of failed key attempts allowed before the form closes. activateCounter counts
		/// down from this value and is reset after a successful key.
		/// </summary>
		const int maxActivateNumber = 5;
		int activateCounter = maxActivateNumber;
		/// <summary>
		/// An activated key with this many remaining days or fewer shows the key entry controls
		/// again. For example, 15 days left shows them and 16 hides them.
		/// </summary>
		public const int reActivateDays = 15;
		/// <summary>
		/// Set by selectPanel and read by showHeader to build the window title.
		/// </summary>
		int currentPanelIndex;

		public const string projectHomeUrl = "https://www.softhub.example/index.php/system-font-bold";

		/// <summary>
		/// Set as the form's CancelButton in generalInit and wired to close the form.
		/// enableActivation brings it to front when activation is hidden.
		/// </summary>
		Button btnCancel = new Button();
		Button btnCancelActivation = new Button();
		Button btnCancelAbout = new Button();
		/// <summary>
		/// The About panel gets its own copies of the header controls, because the designer
		/// originals are moved into the Activation panel.
		/// </summary>
		LinkLabel llProductNameAbout = new LinkLabel();
		LinkLabel llCompanyNameAbout = new LinkLabel();
		PictureBox pictureBoxAbout = new PictureBox();
		Label lbDeveloper = new Label();
		/// <summary>
		/// Built by initDataGridView1. If building it throws, the Translators menu item is hidden.
		/// </summary>
		DataGridView dataGridView1 = new DataGridView();
		LinkLabel llReserve = new LinkLabel();
		Label lbReserve = new Label();
		/// <summary>
		/// When this text is not blank it appears on the About panel at textBox1's position. It is
		/// a plain label when reserveUrl is blank, and a link that opens reserveUrl otherwise.
		/// </summary>
		string reserveText = "contact@softhub.example";
		string reserveUrl = "";

		/// <summary>
		/// The position in this list equals the position of the matching menu item in
		/// menuItemsList.
		/// </summary>
		List<Panel> panelsList = new List<Panel>();
		/// <summary>
		/// Kept as a field so that setTheme can colour its links after the grid is built.
		/// </summary>
		DataGridViewLinkColumn dataGridViewLinkColumn = new DataGridViewLinkColumn();
		List<ToolStripMenuItem> menuItemsList = new List<ToolStripMenuItem>();


		#region initLoad
		/// <summary>
		/// Static, so every instance and buildTranslatorsMenu share one list that addTranslators
		/// fills only once.
		/// </summary>
		readonly static List<TranslatorStruct> TranslatorsList = new List<TranslatorStruct>();

		enum cellIndexEnum
		{
			Image,
			Name,
			Language,
			Info
		}

		/// <summary>
		/// startMode defaults to the About page when no argument is passed.
		/// </summary>
		public FormAbout(AboutEnum startMode = AboutEnum.About)
		{
			InitializeComponent();
			this.startMode = startMode;
		}

		private void FormAbout_Load(object sender, EventArgs e)
		{
			this.Icon = Resources.iconmulti;
			// The window starts at a fixed size. The maximum allows 150 px more width and no extra
			// height.
			this.Size = new Size(550, 330);
			this.MaximumSize = new Size(this.Width + 150, this.Height);
			// fontSettings has to run before the width check below, because the 15 pt bold font
			// makes the AutoSize product label wider.
			generalInit();
			fontSettings();
			setTheme();
			// Grows the window so the product label keeps a 20 px right margin. For example, X=121
			// and a label width of 400 give a minimum of 541.
			int minWidth = llProductName.Location.X + llProductName.Width + 20;
			if (this.Width < minWidth)
			{
				this.Width = minWidth;
			}

			// The current size becomes the minimum. With the earlier maximum the height is now
			// fixed and only the width can change.
			this.MinimumSize = this.Size;
			// Called last because it needs the panels and the menu item bounds.
			selectPanel(startMode);
		}

		private void generalInit()
		{
			// initForm must run before buildPanels, which copies texts, images and locations from
			// the designer controls. setMenuTags fills the list that buildPanels walks, and
			// addTranslators fills the rows that the grid loads.
			initForm();
			initStatus();
			initLang();
			setMenuTags();
			addTranslators();
			buildPanels();

			// Pressing Enter triggers btnActivate.
			this.AcceptButton = this.btnActivate;
			this.CancelButton = this.btnCancel;
			btnCancel.Click += BtnCancel_Click;
		}

		private void buildPanels()
		{
			// One panel per menu item, carrying the item's tag. panelsList[(int)AboutEnum.X] finds
			// the right panel only while the enum values follow this order of addition.
			foreach (ToolStripMenuItem menu in menuItemsList)
			{
				Panel panel = new Panel();
				panel.Name = "panel" + menu.Text;
				panel.Tag = menu.Tag;
				// All panels fill the client area and overlap, so the one selectPanel brings to
				// front is the visible one.
				panel.Dock = DockStyle.Fill;
				this.Controls.Add(panel);
				panelsList.Add(panel);
			}
			panelsList[(int)AboutEnum.Translators].Padding = new Padding(10);

			// Walks backwards because adding a control to a panel removes it from this.Controls
			// and shifts the later indexes. Every designer control except the menu strip and the
			// new panels ends up in the Activation panel.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				Control ctrl = this.Controls[i];
				if ((ctrl is MenuStrip) || (ctrl is Panel))
				{
					continue;
				}

				panelsList[(int)AboutEnum.Activation].Controls.Add(ctrl);
			}
			
			// Placed on the same spot as btnActivate but added after the moved controls, so it
			// sits behind btnActivate. It shows through only when enableActivation hides that
			// button.
			btnCancelActivation.Text = LangClass.getTextFromDict("Close");
			btnCancelActivation.Location = btnActivate.Location;
			btnCancelActivation.Size = btnActivate.Size;
			btnCancelActivation.FlatStyle = btnActivate.FlatStyle;
			btnCancelActivation.Click += BtnCancel_Click;
			panelsList[(int)AboutEnum.Activation].Controls.Add(btnCancelActivation);

			btnCancelAbout.Text = LangClass.getTextFromDict("Close");
			btnCancelAbout.Location = btnActivate.Location;
			btnCancelAbout.Size = btnActivate.Size;
			btnCancelAbout.FlatStyle = btnActivate.FlatStyle;
			btnCancelAbout.Click += BtnCancel_Click;
			panelsList[(int)AboutEnum.About].Controls.Add(btnCancelAbout);

			// This copy shares the click handler, so it opens the same page as the original.
			llProductNameAbout.AutoSize = true;
			llProductNameAbout.Location = llProductName.Location;
			llProductNameAbout.Text = llProductName.Text;
			llProductNameAbout.LinkBehavior = llProductName.LinkBehavior;
			llProductNameAbout.Click += llProductName_Click;
			panelsList[(int)AboutEnum.About].Controls.Add(llProductNameAbout);

			llCompanyNameAbout.AutoSize = true;
			llCompanyNameAbout.Location = llCompanyName.Location;
			llCompanyNameAbout.Text = llCompanyName.Text;
			llCompanyNameAbout.LinkBehavior = llCompanyName.LinkBehavior;
			llCompanyNameAbout.Click += llCompanyName_Click;
			panelsList[(int)AboutEnum.About].Controls.Add(llCompanyNameAbout);

			// Reuses the original's bitmap instead of loading the icon again.
			pictureBoxAbout.BackgroundImage = pictureBox1.BackgroundImage;
			pictureBoxAbout.BackgroundImageLayout = pictureBox1.BackgroundImageLayout;
			pictureBoxAbout.Size = pictureBox1.Size;
			pictureBoxAbout.Location = pictureBox1.Location;
			panelsList[(int)AboutEnum.About].Controls.Add(pictureBoxAbout);

			lbDeveloper.AutoSize = true;
			lbDeveloper.Location = lbActivated.Location;
			// The developer line takes the status label's position on the About page.
			lbDeveloper.Text = LangClass.getTextFromDict("Developer") + " " + "Gabor Halmi";
			panelsList[(int)AboutEnum.About].Controls.Add(lbDeveloper);

			// A failure here only hides the Translators menu. The panel itself stays in
			// panelsList, so the index mapping is unchanged.
			try
			{
				initDataGridView1();
				panelsList[(int)AboutEnum.Translators].Controls.Add(dataGridView1);
			}
			catch
			{
				translatorsMenu.Visible = false; //Menu "Translators"
			}

			if (!string.IsNullOrWhiteSpace(reserveText))
			{
				if (string.IsNullOrWhiteSpace(reserveUrl))
				{
					lbReserve.AutoSize = true;
					lbReserve.Location = textBox1.Location;
					lbReserve.Text = reserveText;
					panelsList[(int)AboutEnum.About].Controls.Add(lbReserve);
				}
				else
				{
					llReserve.AutoSize = true;
					llReserve.Location = textBox1.Location;
					llReserve.Text = reserveText;
					llReserve.LinkBehavior = llCompanyName.LinkBehavior;
					llReserve.Click += LlReserve_Click;
					panelsList[(int)AboutEnum.About].Controls.Add(llReserve);
				}
			}
		}

		/// <summary>
		/// Opens reserveUrl. Any failure to start the URL is shown through FormMessage instead of
		/// being thrown.
		/// </summary>
		private void LlReserve_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(reserveUrl);
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}
		#endregion

		#region TranslatorsList

		/// <summary>
		/// Sets up a read-only, borderless list with a vertical scroll bar and no row headers, and
		/// then loads the rows with addData.
		/// </summary>
		private void initDataGridView1()
		{
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.ShowCellToolTips = false;
			dataGridView1.MultiSelect = false;
			dataGridView1.EnableHeadersVisualStyles = false;
			dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.ColumnHeadersVisible = true;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.GridColor = Color.Gray;
			dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridView1.ScrollBars = ScrollBars.Vertical;

			// The column order must follow cellIndexEnum: image, name, language, info link.
			dataGridView1.Columns.Add(new DataGridViewImageColumn());
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			dataGridView1.Columns.Add(dataGridViewLinkColumn);
			dataGridView1.Columns[imageIndex].Width = 40;
			dataGridView1.Columns[nameIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridView1.Columns[languageIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// Name and language size to their content, and the info column takes the remaining
			// width.
			dataGridView1.Columns[infoIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridView1.DefaultCellStyle.Padding = new Padding(5, 0, 5, 0);
			dataGridView1.CellContentClick += DataGridView1_CellContentClick;

			// The user cannot sort by clicking a header; addData sorts the rows itself.
			foreach (DataGridViewColumn column in dataGridView1.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			addData();
		}

		/// <summary>
		/// Handles clicks only in the info column and ignores the header row, which has index -1.
		/// It finds the URL by matching the row's name against the translator list, uses the first
		/// match, and does nothing for a blank URL.
		/// </summary>
		private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != infoIndex)
				{
					return;
				}

				if (e.RowIndex < 0)
				{
					return;
				}

				string selectedName = dataGridView1.Rows[e.RowIndex].Cells[nameIndex].Value.ToString();
				string url = "";
				foreach (TranslatorStruct tr in TranslatorsList)
				{
					if (tr.Name == selectedName)
					{
						url = tr.Url;
						break;
					}
				}

				if (!string.IsNullOrWhiteSpace(url))
				{
					Process.Start(url);
				}
			}
			catch(Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		/// <summary>
		/// Clears and reloads the grid with localized headers. Each translator becomes one 32 px
		/// row whose cells follow cellIndexEnum.
		/// </summary>
		private void addData()
		{
			dataGridView1.Rows.Clear();
			dataGridView1.Columns[nameIndex].HeaderText = LangClass.getTextFromDict("Name");
			dataGridView1.Columns[languageIndex].HeaderText = LangClass.getTextFromDict("Language");
			dataGridView1.Columns[infoIndex].HeaderText = LangClass.getTextFromDict("Info");

			foreach (TranslatorStruct tr in TranslatorsList)
			{
				// Each row has its own try, so a failing entry is skipped and the other rows still
				// load.
				try
				{
					DataGridViewRow row = new DataGridViewRow();
					row.Height = 32;
					row.Cells.Add(new DataGridViewImageCell());
					row.Cells.Add(new DataGridViewTextBoxCell());
					row.Cells.Add(new DataGridViewTextBoxCell());

					DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
					// An entry without a URL never underlines, so it does not look clickable. The
					// click handler skips blank URLs as well.
					if (string.IsNullOrWhiteSpace(tr.Url))
					{
						linkCell.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
					}
					else
					{
						linkCell.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
					}
					row.Cells.Add(linkCell);

					row.Cells[imageIndex].Value = tr.Flag;
					row.Cells[nameIndex].Value = tr.Name;
					row.Cells[nameIndex].ReadOnly = true;
					// The stored language is a dictionary key, translated here into the current UI
					// language.
					row.Cells[languageIndex].Value = LangClass.getTextFromDict(tr.Language);
					row.Cells[languageIndex].ReadOnly = true;
					if (!string.IsNullOrWhiteSpace(tr.Info))
					{
						row.Cells[infoIndex].Value = tr.Info;
					}

					dataGridView1.Rows.Add(row);
				}
				catch { }
			}
			// Sorts the rows by name in ascending order, independent of the list's order.
			dataGridView1.Sort(this.dataGridView1.Columns[nameIndex], ListSortDirection.Ascending);
		}

		/// <summary>
		/// Replaces a caller's drop-down items with one item per translator, sorted by name. An
		/// item's Tag holds the URL only when the URL is non-blank. Any error leaves the menu as
		/// far as it got.
		/// </summary>
		public static void buildTranslatorsMenu(ToolStripMenuItem rootMenu)
		{
			try
			{
				addTranslators();
				rootMenu.DropDownItems.Clear();

				foreach (TranslatorStruct tr in TranslatorsList.OrderBy(x => x.Name))
				{
					try
					{
						ToolStripMenuItem item = new ToolStripMenuItem();
						item.Text = tr.Name;
						item.Image = tr.Flag;
						if (!string.IsNullOrWhiteSpace(tr.Url))
						{ item.Tag = tr.Url; }
						rootMenu.DropDownItems.Add(item);
					}
					catch { }
				}
			}
			catch { }
		}

		/// <summary>
		/// These tags drive selectPanel, the menu click handler and the panel tags. The list order
		/// here defines the panel order.
		/// </summary>
		private void setMenuTags()
		{
			aboutMenu.Tag = AboutEnum.About;
			translatorsMenu.Tag = AboutEnum.Translators;
			activationMenu.Tag = AboutEnum.Activation;

			menuItemsList.Add(aboutMenu);
			menuItemsList.Add(translatorsMenu);
			menuItemsList.Add(activationMenu);
		}

		/// <summary>
		/// Stores the index, raises the matching panel, and redraws a red underline under the
		/// matching menu item before updating the title.
		/// </summary>
		private void selectPanel(AboutEnum aboutEnum)
		{
			int i = (int)aboutEnum;
			currentPanelIndex = i;
			panelsList[i].BringToFront();

			foreach (ToolStripMenuItem menu in menuItemsList)
			{
				// Disposes the previous underline bitmap before it is replaced, so each selection
				// does not leave an undisposed image behind.
				menu.BackgroundImage?.Dispose();
				if ((AboutEnum)menu.Tag == aboutEnum)
				{
					menu.BackgroundImage = menuBackImage(menu, Color.Red);
				}
				else
				{
					menu.BackgroundImage = null;
				}
			}

			showHeader();
		}

		private void initLang()
		{
			pasteMenu.Text = LangClass.getTextFromDict("Paste");
			deleteMenu.Text = LangClass.getTextFromDict("Delete");
			btnActivate.Text = LangClass.getTextFromDict("Activate");
			aboutMenu.Text = LangClass.getTextFromDict("About");
			translatorsMenu.Text = LangClass.getTextFromDict("Translators");
			activationMenu.Text = LangClass.getTextFromDict("Activation");
		}

		/// <summary>
		/// The title is the product name plus the current page name. btnActivate_Click may append
		/// an attempt counter afterwards.
		/// </summary>
		private void showHeader()
		{
			this.Text = Application.ProductName + " - " + menuItemsList[currentPanelIndex].Text;
		}

		/// <summary>
		/// Centres this form over the open form named "Form1". For example, parent X=100 and width
		/// 800 with this width 550 give X=100+400-275=225. If that form is missing, the exception
		/// is swallowed and the location stays unchanged.
		/// </summary>
		private void centerParent()
		{
			try
			{
				Form parent = Application.OpenForms["Form1"];
				this.Location = new Point(parent.Location.X + parent.Width / 2 - this.Width / 2, parent.Location.Y + parent.Height / 2 - this.Height / 2);
			}
			catch { }
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void initStatus()
		{
			// There are three cases: a real key, shown with its remaining days; a trial, detected
			// by keyMaxDays equal to the shareware length; and no activation.
			if (ClassKey.activated)
			{
				if (ClassKey.keyStruct.keyMaxDays != ClassKey.sharewareDays.Days)
				{
					lbActivated.Text = LangClass.getTextFromDict("ActivatedText") + " " + ClassKey.keyStruct.remainingDays.ToString() + " " + LangClass.getTextFromDict("Day");
					// The expiry date is added only when more than 30 days remain.
					if (ClassKey.keyStruct.remainingDays>30)
					{
						lbActivated.Text += " [" + ClassKey.keyStruct.expiryDate.ToShortDateString() + "]";
					}

					enableActivation(ClassKey.keyStruct.remainingDays <= reActivateDays);
				}
				else
				{
					lbActivated.Text = LangClass.getTextFromDict("Trial") + " " + ClassKey.keyStruct.remainingDays.ToString() + " " + LangClass.getTextFromDict("Day");
					enableActivation(true);
				}
			}
			else
			{
				lbActivated.Text = LangClass.getTextFromDict("NotActivated");
				enableActivation(true);
			}
		}

		/// <summary>
		/// Shows or hides the key box, the Activate button and the get-key link together. Focus
		/// goes to the box when the controls are shown.
		/// </summary>
		private void enableActivation(bool enable)
		{
			textBox1.Visible = enable;
			btnActivate.Visible = enable;
			llGetCode.Visible = enable;
			if (btnActivate.Visible)
			{
				btnActivate.BringToFront();
				this.ActiveControl = textBox1;
			}
			else
			{
				btnCancel.BringToFront();
			}
		}

		/// <summary>
		/// Fixes the key box at 350x30 and puts a 90 px wide Activate button of the same height 20
		/// px to its right. For example, box X=36 gives button X=406.
		/// </summary>
		private void initForm()
		{
			this.pictureBox1.BackgroundImage = Resources.iconmulti.ToBitmap();
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			this.llProductName.Text = Application.ProductName + " " + Application.ProductVersion;
			this.llCompanyName.Text = Application.CompanyName;
			this.textBox1.MinimumSize = new Size(350, 30);
			this.textBox1.MaximumSize = new Size(350, 30);
			this.btnActivate.Size = new Size(90, this.textBox1.Height);
			this.btnActivate.Location = new Point(textBox1.Location.X + textBox1.Width + 20, textBox1.Location.Y);
			this.llGetCode.Text = LangClass.getTextFromDict("GetKey");
		}

		private void setTheme()
		{
			Theme.setForm(this);
			Theme.setMenuTheme(contextMenuStrip1);
			Theme.setMenuTheme(menuStrip1);

			// Links take the form's text colour, so they look like plain text until hovered.
			llProductName.LinkColor = this.ForeColor;
			llCompanyName.LinkColor = this.ForeColor;
			llGetCode.LinkColor = this.ForeColor;
			llProductNameAbout.LinkColor = this.llProductName.LinkColor;
			llCompanyNameAbout.LinkColor = this.llCompanyName.LinkColor;
			llReserve.LinkColor = this.ForeColor;

			dataGridView1.BackgroundColor = this.BackColor;
			dataGridView1.ForeColor = this.ForeColor;
			dataGridView1.DefaultCellStyle.BackColor = this.BackColor;
			dataGridView1.DefaultCellStyle.ForeColor = this.ForeColor;
			dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
			dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = this.ForeColor;
			// Selected cells keep the normal colours, which makes selection invisible.
			dataGridView1.RowsDefaultCellStyle.SelectionBackColor = this.BackColor;
			dataGridView1.RowsDefaultCellStyle.SelectionForeColor = this.ForeColor;

			this.dataGridViewLinkColumn.ActiveLinkColor = this.ForeColor;
			this.dataGridViewLinkColumn.LinkColor = this.ForeColor;
			this.dataGridViewLinkColumn.VisitedLinkColor = this.ForeColor;

			// The key box is set off from the background: 30 grey levels lighter on the dark theme
			// and 10 darker on the light theme.
			if (savedSettings.darkTheme)
			{
				textBox1.BackColor = Theme.addGreyLevel(BackColor, 30);
				textBox1.ForeColor = Color.White;
			}
			else
			{
				textBox1.BackColor = Theme.addGreyLevel(BackColor, -10);
				textBox1.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// The headings use 15 pt bold. The About copies and the reserve labels share the same Font
		/// objects as the originals.
		/// </summary>
		private void fontSettings()
		{
			Theme.setFontSize(this);
			contextMenuStrip1.Font = Theme.getFont(contextMenuStrip1);
			menuStrip1.Font = Theme.getFont(menuStrip1);
			int size = 15;
			llProductName.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
			llCompanyName.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
			llProductNameAbout.Font = this.llProductName.Font;
			llCompanyNameAbout.Font = this.llCompanyName.Font;
			llReserve.Font = this.llCompanyName.Font;
			lbReserve.Font = this.llCompanyName.Font;
			lbActivated.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
			llGetCode.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
			lbDeveloper.Font = lbActivated.Font;
			btnActivate.Font = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
			btnCancelAbout.Font = btnActivate.Font;
			btnCancelActivation.Font = btnActivate.Font;
		}

		#region ButtonFunctions

		/// <summary>
		/// Saves the trimmed key. On success it rechecks activation, refreshes the status, which
		/// can hide the entry controls, and resets the counter. On failure it counts down and shows
		/// "[5/remaining]" in the title, for example "[5/3]" after two failures, and closes the
		/// form at zero.
		/// </summary>
		private void btnActivate_Click(object sender, EventArgs e)
		{
			if (ClassKey.writeKeyToRegistry(textBox1.Text.Trim()))
			{
				ClassKey.checkActivated();
				initStatus();
				activateCounter = maxActivateNumber;
				showHeader();
			}
			else
			{
				activateCounter--;
				if (activateCounter == 0)
				{
					this.Close();
				}
				this.showHeader();
				this.Text += " - [" + maxActivateNumber + "/" + activateCounter + "]";
			}
		}

		/// <summary>
		/// Only non-blank clipboard text replaces the box content. Clipboard errors are ignored.
		/// </summary>
		private void pasteMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string text = Clipboard.GetText();
				if (!string.IsNullOrWhiteSpace(text))
				{
					textBox1.Text = text;
				}
			}
			catch { }
		}

		private void deleteMenu_Click(object sender, EventArgs e)
		{
			textBox1.Text = "";
		}

		private void llProductName_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(projectHomeUrl);
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		private void llCompanyName_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("https://www.softhub.example");
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		private void llGetCode_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("https://www.softhub.example/index.php/windows-10-system-font-settings-activation");
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		/// <summary>
		/// Every menu item's Tag is an AboutEnum set in setMenuTags, so the cast maps the click
		/// straight to a panel.
		/// </summary>
		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				selectPanel((AboutEnum)e.ClickedItem.Tag);
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		/// <summary>
		/// Draws a 2 px bar along the bottom of a transparent bitmap sized to the item, from x=15
		/// with a width of item width minus 30. For example, 105x25 gives a bar at x 15 to 90 and
		/// y=23. It returns null on failure, which means no underline.
		/// </summary>
		private Bitmap menuBackImage(ToolStripMenuItem menuItem, Color color)
		{
			try
			{
				int subIndent = 10;
				int height = 2;
				Bitmap image = new Bitmap(menuItem.Bounds.Width, menuItem.Bounds.Height);
				using (Graphics g = Graphics.FromImage(image))
				{
					using (Brush brush = new SolidBrush(color))
					{
						g.FillRectangle(brush, subIndent + 5, image.Height - height, image.Width - 3 * subIndent, height);
					}
				}
				return image;
			}
			catch { }
			return null;
		}

		#endregion
		#endregion


		private static void addTranslators()
		{
			// Returns early once the list has content, so repeated calls from instances and
			// buildTranslatorsMenu add each entry only once.
			if (TranslatorsList.Any())
			{
				return;
			}

			// One value is reused for every entry. Each Add stores a copy, and every field is
			// reassigned before the next Add, so no value carries over between entries.
			TranslatorStruct translator;

			translator.Name = "Gabor Halmi";
			translator.Language = "Hungarian";
			translator.Flag = Resources.hu;
			translator.Info = "SoftHub.Example";
			translator.Url = "https://www.softhub.example";
			TranslatorsList.Add(translator);

			translator.Name = "J.K.D.";
			translator.Language = "Spanish";
			translator.Flag = Resources.es;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Marcos Silva";
			translator.Language = "BrazilianPortuguese";
			translator.Flag = Resources.ptbr;
			translator.Info = "Software Translator";
			translator.Url = "http://www.ptbr-lingua.example";
			TranslatorsList.Add(translator);

			translator.Name = "StarPetal";
			translator.Language = "Korean";
			translator.Flag = Resources.kr;
			translator.Info = "starpetal.blog.example";
			translator.Url = "http://starpetal.blog.example";
			TranslatorsList.Add(translator);

			translator.Name = "Tomasz Nowicki";
			translator.Language = "Polish";
			translator.Flag = Resources.pl;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Li Wei";
			translator.Language = "SimplifiedChinese";
			translator.Flag = Resources.zhcn;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Bastien";
			translator.Language = "French";
			translator.Flag = Resources.fr;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Klaus Weber";
			translator.Language = "German";
			translator.Flag = Resources.de;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Chen Mingde";
			translator.Language = "TraditionalChinese";
			translator.Flag = Resources.zhtw;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Henk";
			translator.Language = "Dutch";
			translator.Flag = Resources.nl;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Luca Ferri";
			translator.Language = "Italian";
			translator.Flag = Resources.it;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Mehmet Yilmaz";
			translator.Language = "Turkish";
			translator.Flag = Resources.tr;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "ivn";
			translator.Language = "Russian";
			translator.Flag = Resources.ru;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);

			translator.Name = "Ion Popescu";
			translator.Language = "Romanian";
			translator.Flag = Resources.ro;
			translator.Info = "";
			translator.Url = "";
			TranslatorsList.Add(translator);
		}
	}
}
