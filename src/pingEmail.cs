using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace SQLServerMonitor
{
    /// <summary>
    /// The mail dialog of the report's Send button: it mails the saved report through the SMTP
    /// server in its fields, and keeps those fields for the next time in a file beside sd.sdf.
    /// </summary>
    public class pingEmail : Form
    {
        public bool drag;
        public int mousex;
        public int mousey;
        private string attachmentPath;
        private static string valuesFile = Path.Combine(Application.StartupPath, "mail.sdf");

        private GradientLabel MailHeaderLabel;
        private PictureBox MailClosePictbox;
        private RoundedBorderPanel MailBodyPanel;
        private TextBox SmtpServerValue;
        private TextBox SmtpPortValue;
        private TextBox FromValue;
        private TextBox ToValue;
        private TextBox SubjectValue;
        private TextBox MessageValue;
        private Label AttachmentValue;
        private GradientButton MailSendButton;
        private GradientButton MailCancelButton;

        public pingEmail()
        {
            InitializeComponent();
            MailClosePictbox.Image = global::SQLServerMonitor.Properties.Resources.close_default;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            Font font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MailHeaderLabel = new GradientLabel { Location = new Point(0, 0), Size = new Size(420, 25), Font = font, ForeColor = Color.White, Text = "     Send Report", TextAlign = ContentAlignment.MiddleLeft, TopColor = Color.FromArgb(60, 112, 172), BottomColor = Color.FromArgb(40, 80, 130) };
            MailHeaderLabel.MouseDown += MailHeaderLabel_MouseDown;
            MailHeaderLabel.MouseMove += MailHeaderLabel_MouseMove;
            MailHeaderLabel.MouseUp += (s, e) => drag = false;
            MailClosePictbox = new PictureBox { Location = new Point(395, 4), Size = new Size(18, 18), BackColor = Color.Transparent, SizeMode = PictureBoxSizeMode.CenterImage };
            MailClosePictbox.Click += MailCancelButton_Click;
            MailHeaderLabel.Controls.Add(MailClosePictbox);

            MailBodyPanel = new RoundedBorderPanel { Location = new Point(1, 26), Size = new Size(418, 313), GradientModeEnabled = true, TopColor = Color.FromArgb(245, 245, 245), BottomColor = Color.FromArgb(251, 251, 251), TopLeftRound = false, TopRightRound = false };
            SmtpServerValue = AddField("SMTP Server", 10, 88, 12, 200);
            SmtpPortValue = AddField("Port", 310, 40, 12, 50);
            FromValue = AddField("From", 10, 88, 40, 310);
            ToValue = AddField("To", 10, 88, 68, 310);
            SubjectValue = AddField("Subject", 10, 88, 96, 310);
            MessageValue = AddField("Message", 10, 88, 124, 310);
            MessageValue.Multiline = true;
            MessageValue.ScrollBars = ScrollBars.Vertical;
            MessageValue.Height = 110;
            AttachmentValue = new Label { Location = new Point(10, 242), Size = new Size(398, 30), Font = font, ForeColor = Color.FromArgb(40, 40, 40), BackColor = Color.Transparent };
            MailBodyPanel.Controls.Add(AttachmentValue);
            MailSendButton = AddButton("Send", 278, 140);
            MailSendButton.Click += MailSendButton_Click;
            MailCancelButton = AddButton("Cancel", 278, 215);
            MailCancelButton.Click += MailCancelButton_Click;

            ClientSize = new Size(420, 340);
            BackColor = Color.FromArgb(150, 150, 150);
            Controls.Add(MailBodyPanel);
            Controls.Add(MailHeaderLabel);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "pingEmail";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Send Report";
        }

        /// <summary>
        /// The label is labelWidth minus a 4-pixel gap wide, and the box starts at left +
        /// labelWidth. For SMTP Server the box sits at x 98.
        /// </summary>
        private TextBox AddField(string title, int left, int labelWidth, int top, int width)
        {
            Label label = new Label { Location = new Point(left, top + 3), Size = new Size(labelWidth - 4, 16), Text = title, BackColor = Color.Transparent, ForeColor = Color.FromArgb(40, 40, 40) };
            TextBox value = new TextBox { Location = new Point(left + labelWidth, top), Size = new Size(width, 20) };
            MailBodyPanel.Controls.Add(label);
            MailBodyPanel.Controls.Add(value);
            return value;
        }

        /// <summary>
        /// Takes top before left, the reverse of Point, so both calls put their buttons on row 278.
        /// </summary>
        private GradientButton AddButton(string text, int top, int left)
        {
            GradientButton button = new GradientButton { Location = new Point(left, top), Size = new Size(63, 22), Text = text, ForeColor = Color.FromArgb(40, 40, 40), BorderColor = Color.FromArgb(26, 61, 97), GradientMode = LinearGradientMode.Vertical, TopColor = Color.White, BottomColor = Color.FromArgb(220, 220, 220) };
            MailBodyPanel.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Fills the fields with the values saved after the last send; with no file they stay empty.
        /// </summary>
        public void readValuesFromFile()
        {
            if (!File.Exists(valuesFile))
                return;
            string[] values = File.ReadAllLines(valuesFile);
            // The order must match the lines written after a send. Message is never saved, and a
            // short file fills only the first fields.
            TextBox[] fields = { SmtpServerValue, SmtpPortValue, FromValue, ToValue, SubjectValue };
            for (int i = 0; i < fields.Length && i < values.Length; i++)
                fields[i].Text = values[i];
        }

        public void addAttachments(string path)
        {
            attachmentPath = path;
            // Backslashes become '/' so GetFileName drops the folder whichever separator the path
            // uses.
            AttachmentValue.Text = "Attachment : " + Path.GetFileName(path.Replace('\\', '/'));
        }

        private void MailSendButton_Click(object sender, EventArgs e)
        {
            // An empty From is not checked here; MailMessage rejects it and the catch below shows
            // the error.
            if (SmtpServerValue.Text.Trim() == string.Empty || ToValue.Text.Trim() == string.Empty)
            {
                ShowMessage("Enter the SMTP Server and the recipient");
                return;
            }
            try
            {
                // An empty port means 25. A non-number or out-of-range value throws and is
                // reported by the catch.
                int port = SmtpPortValue.Text.Trim() == string.Empty ? 25 : Convert.ToInt32(SmtpPortValue.Text.Trim());
                using (MailMessage mail = new MailMessage(FromValue.Text.Trim(), ToValue.Text.Trim(), SubjectValue.Text, MessageValue.Text))
                using (SmtpClient client = new SmtpClient(SmtpServerValue.Text.Trim(), port))
                using (Attachment report = attachmentPath != null ? new Attachment(attachmentPath) : null)
                {
                    // the attachment is released here, as Mono's MailMessage does not release it
                    if (report != null)
                        mail.Attachments.Add(report);
                    client.Send(mail);
                }
                // The fields are saved only after a successful send, so a failed send keeps the
                // previous file.
                File.WriteAllLines(valuesFile, new[] { SmtpServerValue.Text.Trim(), SmtpPortValue.Text.Trim(), FromValue.Text.Trim(), ToValue.Text.Trim(), SubjectValue.Text });
                ShowMessage("Report sent to " + ToValue.Text.Trim());
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The inner message is added because a wrapped failure may keep its cause there.
                ShowMessage(ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : string.Empty));
            }
        }

        private void ShowMessage(string msg)
        {
            CustomMessageBox messagebox = new CustomMessageBox();
            messagebox.setText(msg);
            messagebox.AdjustButtonsPosition(0);
            messagebox.ShowDialog();
        }

        private void MailCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void MailHeaderLabel_MouseDown(object sender, MouseEventArgs e)
        {
            drag = true;
            // Keeps the cursor's screen offset from the form's corner, so MouseMove moves the form
            // without jumping.
            mousex = Cursor.Position.X - Left;
            mousey = Cursor.Position.Y - Top;
        }

        private void MailHeaderLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                Top = Cursor.Position.Y - mousey;
                Left = Cursor.Position.X - mousex;
            }
        }
    }
}
