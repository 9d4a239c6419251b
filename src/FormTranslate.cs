/*
 * Editor for a custom language, built entirely in code. A grid lists each text key in a hidden
 * column, its English text and an editable translation, which is prefilled from the saved custom
 * file where the key appears there. OK writes every row to the custom file through LangClass,
 * switches the saved language to Custom and closes with OK; Cancel closes without writing. The
 * three column index constants must match the order in which the constructor adds the columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace sysfontbold
{
    /// <summary>
    /// Every key with its English text and an editable translation: OK saves the custom language and selects it
    /// </summary>
    public class FormTranslate : Form
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;
        const int keyIndex = 0;
        const int englishIndex = 1;
        const int translationIndex = 2;

        DataGridView dataGridView1 = new DataGridView();
        Button btnOK = new Button();
        Button btnCancel = new Button();

        public FormTranslate()
        {
            Text = Application.ProductName + " - " + LangClass.getTextFromDict("Translate");
            Icon = Properties.Resources.iconmulti;
            Size = new Size(700, 500);
            MinimumSize = new Size(400, 300);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            Panel buttonPanel = new Panel();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 50;
            btnOK.Text = LangClass.getTextFromDict("OK");
            btnCancel.Text = LangClass.getTextFromDict("Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Click += btnOK_Click;
            foreach (Button button in new Button[] { btnOK, btnCancel })
            {
                button.FlatStyle = FlatStyle.Flat;
                button.Size = new Size(90, 30);
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                buttonPanel.Controls.Add(button);
            }
            // Positions are measured from the panel's width at this moment, and the right anchors
            // keep that gap to the right edge when the panel later grows with the form; OK sits 10
            // pixels left of Cancel.
            btnCancel.Location = new Point(buttonPanel.Width - btnCancel.Width - 15, 10);
            btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 10, 10);
            CancelButton = btnCancel;

            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.Add("key", "Key");
            dataGridView1.Columns.Add("english", LangClass.getTextFromDict("English"));
            dataGridView1.Columns.Add("translation", LangClass.getTextFromDict("CustomLanguage"));
            dataGridView1.Columns[keyIndex].Visible = false;
            dataGridView1.Columns[keyIndex].ReadOnly = true;
            dataGridView1.Columns[englishIndex].ReadOnly = true;

            Dictionary<string, string> custom = new Dictionary<string, string>();
            // Without a custom file the dictionary stays empty and every translation starts as the
            // English text; keys in the file that are absent from the English list never reach the
            // grid.
            if (File.Exists(LangClass.customFile)) custom = LangClass.readLangText(File.ReadAllText(LangClass.customFile, Encoding.UTF8));
            foreach (KeyValuePair<string, string> pair in LangClass.getEnglishDict())
            {
                string translation;
                if (!custom.TryGetValue(pair.Key, out translation)) translation = pair.Value;
                dataGridView1.Rows.Add(pair.Key, pair.Value, translation);
            }

            Controls.Add(dataGridView1);
            Controls.Add(buttonPanel);
            // Font and colors are applied after the controls are added because Theme walks the
            // child controls; the grid's cell colors are set by hand afterwards, since
            // setAllControls touches only BackColor and ForeColor.
            Theme.setFontSize(this);
            Theme.setForm(this);
            dataGridView1.BackgroundColor = BackColor;
            dataGridView1.DefaultCellStyle.BackColor = BackColor;
            dataGridView1.DefaultCellStyle.ForeColor = ForeColor;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell that is still being edited; otherwise its typed text would be
                // missing from the Value read below.
                dataGridView1.EndEdit();
                Dictionary<string, string> dict = new Dictionary<string, string>();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    string translation = Convert.ToString(row.Cells[translationIndex].Value);
                    // A blank translation falls back to English, so the written file has a text
                    // for each key.
                    if (string.IsNullOrWhiteSpace(translation)) translation = Convert.ToString(row.Cells[englishIndex].Value);
                    dict[row.Cells[keyIndex].Value.ToString()] = translation;
                }
                LangClass.writeCustomFile(dict);
                savedSettings.currentLanguage = (int)LanguagesEnum.Custom;
                savedSettings.Save();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { FormMessage.ExceptionTextOut(ex); }
        }
    }
}
