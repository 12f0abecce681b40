using System.Drawing;
using System.Windows.Forms;
namespace SQLServerMonitor
{ 
     partial class CustomMessageBox : Form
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
        
         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
             this.MessageBoxHeaderPanel = new System.Windows.Forms.Panel();
             this.WarningPictbox = new System.Windows.Forms.PictureBox();
             this.MsgClosePictbox = new System.Windows.Forms.PictureBox();
             this.MessageBoxTitleLabel = new System.Windows.Forms.Label();
             this.MessageBodyPanel = new System.Windows.Forms.Panel();
             this.MessageCancelButton = new System.Windows.Forms.Button();
             this.MessageLabel = new System.Windows.Forms.Label();
             this.MessageOKButton = new System.Windows.Forms.Button();
             this.MessageBoxHeaderPanel.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.WarningPictbox)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.MsgClosePictbox)).BeginInit();
             this.MessageBodyPanel.SuspendLayout();
             this.SuspendLayout();
             // 
             // MessageBoxHeaderPanel
             // 
             this.MessageBoxHeaderPanel.Controls.Add(this.WarningPictbox);
             this.MessageBoxHeaderPanel.Controls.Add(this.MsgClosePictbox);
             this.MessageBoxHeaderPanel.Controls.Add(this.MessageBoxTitleLabel);
             this.MessageBoxHeaderPanel.Location = new System.Drawing.Point(0, 0);
             this.MessageBoxHeaderPanel.Name = "MessageBoxHeaderPanel";
             this.MessageBoxHeaderPanel.Size = new System.Drawing.Size(372, 25);
             this.MessageBoxHeaderPanel.TabIndex = 0;
             this.MessageBoxHeaderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MessageBoxHeaderPanel_Paint);
             this.MessageBoxHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessageBoxHeaderPanel_MouseDown);
             this.MessageBoxHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MessageBoxHeaderPanel_MouseMove);
             this.MessageBoxHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MessageBoxHeaderPanel_MouseUp);
             // 
             // WarningPictbox
             // 
             this.WarningPictbox.BackColor = Color.Transparent;
             this.WarningPictbox.Location = new System.Drawing.Point(9, 6);
             this.WarningPictbox.Margin = new System.Windows.Forms.Padding(0);
             this.WarningPictbox.Name = "WarningPictbox";
             this.WarningPictbox.Size = new System.Drawing.Size(14, 14);
             this.WarningPictbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
             this.WarningPictbox.TabIndex = 2;
             this.WarningPictbox.TabStop = false;
             // 
             // MsgClosePictbox
             // 
             this.MsgClosePictbox.BackColor = Color.Transparent;
             this.MsgClosePictbox.Location = new System.Drawing.Point(345, 4);
             this.MsgClosePictbox.Margin = new System.Windows.Forms.Padding(0);
             this.MsgClosePictbox.Name = "MsgClosePictbox";
             this.MsgClosePictbox.Size = new System.Drawing.Size(18, 18);             
             this.MsgClosePictbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
             this.MsgClosePictbox.TabIndex = 1;
             this.MsgClosePictbox.TabStop = false;
             this.MsgClosePictbox.Click += new System.EventHandler(this.MsgClosePictbox_Click);
             this.MsgClosePictbox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MsgClosePictbox_MouseDown);
             this.MsgClosePictbox.MouseEnter += new System.EventHandler(this.MsgClosePictbox_MouseEnter);
             this.MsgClosePictbox.MouseLeave += new System.EventHandler(this.MsgClosePictbox_MouseLeave);
             // 
             // MessageBoxTitleLabel
             // 
             this.MessageBoxTitleLabel.AutoSize = true;
             this.MessageBoxTitleLabel.BackColor = Color.Transparent;
             this.MessageBoxTitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), (float)8.25, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.MessageBoxTitleLabel.ForeColor = System.Drawing.Color.White;
             this.MessageBoxTitleLabel.Location = new System.Drawing.Point(28, 6);
             this.MessageBoxTitleLabel.Name = "MessageBoxTitleLabel";
             this.MessageBoxTitleLabel.Size = new System.Drawing.Size(57, 13);
             this.MessageBoxTitleLabel.TabIndex = 0;
             this.MessageBoxTitleLabel.Text = "Message";
             this.MessageBoxTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // MessageBodyPanel
             // 
             this.MessageBodyPanel.Controls.Add(this.MessageCancelButton);
             this.MessageBodyPanel.Controls.Add(this.MessageLabel);
             this.MessageBodyPanel.Controls.Add(this.MessageOKButton);
             this.MessageBodyPanel.Location = new System.Drawing.Point(1, 26);
             this.MessageBodyPanel.Name = "MessageBodyPanel";
             this.MessageBodyPanel.Size = new System.Drawing.Size(370, 117);
             this.MessageBodyPanel.TabIndex = 1;
             this.MessageBodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MessageBodyPanel_Paint);
             // 
             // MessageCancelButton
             // 
             this.MessageCancelButton.BackColor = Color.Transparent;
             this.MessageCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
             this.MessageCancelButton.FlatAppearance.BorderColor =Color.FromArgb(26,61,97) ;
             this.MessageCancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
             this.MessageCancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
             this.MessageCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.MessageCancelButton.ForeColor = Color.FromArgb(40,40,40);
             this.MessageCancelButton.Location = new System.Drawing.Point(220, 88);
             this.MessageCancelButton.Name = "MessageCancelButton";
             this.MessageCancelButton.Size = new System.Drawing.Size(63, 22);
             this.MessageCancelButton.TabIndex = 2;
             this.MessageCancelButton.Text = "Cancel";
             this.MessageCancelButton.UseVisualStyleBackColor = false;
             // 
             // MessageLabel
             // 
             this.MessageLabel.BackColor = Color.Transparent;
             this.MessageLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), (float)8.25, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.MessageLabel.ForeColor = Color.FromArgb(40,40,40);
             this.MessageLabel.Location = new System.Drawing.Point(3, 2);
             this.MessageLabel.Name = "MessageLabel";
             this.MessageLabel.Size = new System.Drawing.Size(365, 70);
             this.MessageLabel.TabIndex = 1;
             this.MessageLabel.Text = "Error Message";
             this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
             // 
             // MessageOKButton
             // 
             this.MessageOKButton.BackColor = Color.Transparent;
             this.MessageOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
             this.MessageOKButton.FlatAppearance.BorderColor = Color.FromArgb(26,61,97);
             this.MessageOKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
             this.MessageOKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
             this.MessageOKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.MessageOKButton.ForeColor = Color.FromArgb(40,40,40);
             this.MessageOKButton.Location = new System.Drawing.Point(151, 88);
             this.MessageOKButton.Name = "MessageOKButton";
             this.MessageOKButton.Size = new System.Drawing.Size(63, 22);
             this.MessageOKButton.TabIndex = 0;
             this.MessageOKButton.Text = "OK";
             this.MessageOKButton.UseVisualStyleBackColor = false;
             this.MessageOKButton.Click += new System.EventHandler(this.MessageOKButton_Click);
             // 
             // CustomMessageBox
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
             this.ClientSize = new System.Drawing.Size(372, 144);
             this.Controls.Add(this.MessageBodyPanel);
             this.Controls.Add(this.MessageBoxHeaderPanel);
             this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
             this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
             this.Name = "CustomMessageBox";
             this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
             this.Text = "Message Box";
             this.Load += new System.EventHandler(this.CustomMessageBox_Load);
             this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomMessageBox_Paint);
             this.MessageBoxHeaderPanel.ResumeLayout(false);
             this.MessageBoxHeaderPanel.PerformLayout();
             ((System.ComponentModel.ISupportInitialize)(this.WarningPictbox)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.MsgClosePictbox)).EndInit();
             this.MessageBodyPanel.ResumeLayout(false);
             this.ResumeLayout(false);

         }
         #region Private_Members
         private System.Windows.Forms.Panel MessageBoxHeaderPanel;
         private System.Windows.Forms.Label MessageBoxTitleLabel;
         private System.Windows.Forms.Panel MessageBodyPanel;
         private System.Windows.Forms.Button MessageOKButton;
         
         private System.Drawing.Image Msgcloseimage;
         private System.Drawing.Image MsgcloseRollover;
         private System.Drawing.Image MsgCloseClick;
         private System.Drawing.Image warningImage;
         private PictureBox MsgClosePictbox;
         #endregion
         private void MessageBoxHeaderPanel_MouseUp(object sender, MouseEventArgs e)
         {
             drag = false;
         }

         private void MessageBoxHeaderPanel_MouseMove(object sender, MouseEventArgs e)
         {
             if (drag)
             {
                 this.Top = System.Windows.Forms.Cursor.Position.Y - mousey;
                 this.Left = System.Windows.Forms.Cursor.Position.X - mousex;
             }
         }

         private void MessageBoxHeaderPanel_MouseDown(object sender, MouseEventArgs e)
         {
             drag = true;
             mousex = System.Windows.Forms.Cursor.Position.X - this.Left;
             mousey = System.Windows.Forms.Cursor.Position.Y - this.Top;
         }
         private PictureBox WarningPictbox;
         private System.Windows.Forms.Label MessageLabel;
         private Button MessageCancelButton;

    }
}
