/*
 * Builds a small modal message dialog in code, with a wrapping label and OK and optional Cancel
 * buttons. The constructor sets up the controls, and the Load handler themes the form, sizes it to
 * the text, places the buttons and centers it on the owner. ExceptionTextOut uses it to report an
 * error and copy the error's full text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sysfontbold
{
    public class FormMessage : Form
    {
        Form owner;
        Label lbMessage = new Label();
        Button btnOK = new Button();
        Button btnCancel = new Button();

        public FormMessage(string caption, string message, bool showCancel, Form owner)
        {
            this.owner = owner;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            // With no owner, the form is centered on the screen. With an owner, the position is
            // set by hand in the Load handler, once the final size is known.
            StartPosition = (owner == null) ? FormStartPosition.CenterScreen : FormStartPosition.Manual;

            lbMessage.AutoSize = true;
            // A width of 500 with a height of 0 makes the label wrap long text at 500 pixels while
            // its height grows freely.
            lbMessage.MaximumSize = new Size(500, 0);
            lbMessage.Location = new Point(20, 20);
            lbMessage.Text = message;

            btnOK.Text = LangClass.getTextFromDict("OK");
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Text = LangClass.getTextFromDict("Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Visible = showCancel;
            foreach (Button button in new Button[] { btnOK, btnCancel })
            {
                button.FlatStyle = FlatStyle.Flat;
                button.Size = new Size(90, 30);
            }

            Controls.AddRange(new Control[] { lbMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            // Without a Cancel button, Escape is routed to OK, so the dialog still closes on
            // Escape.
            CancelButton = showCancel ? btnCancel : btnOK;
            Load += FormMessage_Load;
        }

        private void FormMessage_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.iconmulti;
            Theme.setFontSize(this);
            Theme.setForm(this);

            Size textSize = lbMessage.PreferredSize;
            // Client size is the text plus margins, at least 260 wide: text of 300 by 40 gives 340
            // by 130, and text 100 wide still gives a width of 260.
            ClientSize = new Size(Math.Max(textSize.Width + 40, 260), textSize.Height + 90);
            // Anchored 20 from the right and 15 from the bottom: with a 340 by 130 client area and
            // a 90 by 30 button, Cancel sits at 230, 85.
            btnCancel.Location = new Point(ClientSize.Width - btnCancel.Width - 20, ClientSize.Height - btnCancel.Height - 15);
            // OK sits 10 pixels to the left of Cancel, or takes Cancel's place when Cancel is
            // hidden.
            btnOK.Location = btnCancel.Visible ? new Point(btnCancel.Left - btnOK.Width - 10, btnCancel.Top) : btnCancel.Location;

            // Centers the dialog on the owner's bounds, using the outer size that the new client
            // size produced.
            if (owner != null) Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
        }

        /// <summary>
        /// Shows an error, and puts its full text on the clipboard on OK
        /// </summary>
        public static void ExceptionTextOut(Exception ex)
        {
            string message = ex.Message + Environment.NewLine + Environment.NewLine + LangClass.getTextFromDict("CopyInfoClipboard");
            using (FormMessage formMessage = new FormMessage(LangClass.getTextFromDict("ErrorText"), message, true, null))
            {
                // The full exception text, which includes the stack trace, is copied only when the
                // user presses OK.
                if (formMessage.ShowDialog() == DialogResult.OK) Clipboard.SetText(ex.ToString());
            }
        }
    }
}
