namespace SQLServerMonitor
{
    partial class Sql_Health_Monitor_Report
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sql_Health_Monitor_Report));
            this.sqlReportPanel = new System.Windows.Forms.Panel();
            this.reportSaveLabel = new System.Windows.Forms.Label();
            this.reportSendLabel = new System.Windows.Forms.Label();
            this.reportPrintLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sqlReportPanel
            // 
            this.sqlReportPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sqlReportPanel.AutoScroll = true;
            this.sqlReportPanel.AutoScrollMinSize = new System.Drawing.Size(284, 1700);
            this.sqlReportPanel.BackColor = System.Drawing.Color.White;
            this.sqlReportPanel.Location = new System.Drawing.Point(0, 40);
            this.sqlReportPanel.Name = "sqlReportPanel";
            this.sqlReportPanel.Size = new System.Drawing.Size(785, 730);
            this.sqlReportPanel.TabIndex = 0;
            this.sqlReportPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sqlReportPanel_Paint);
            // 
            // reportSaveLabel
            // 
            this.reportSaveLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportSaveLabel.ForeColor = System.Drawing.Color.White;
            this.reportSaveLabel.Image = global::SQLServerMonitor.Properties.Resources.save_default;
            this.reportSaveLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportSaveLabel.Location = new System.Drawing.Point(25, 10);
            this.reportSaveLabel.Name = "reportSaveLabel";
            this.reportSaveLabel.Size = new System.Drawing.Size(80, 20);
            this.reportSaveLabel.TabIndex = 1;
            this.reportSaveLabel.Text = "         Save";
            this.reportSaveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportSaveLabel.Click += new System.EventHandler(this.reportSaveLabel_Click);
            // 
            // reportSendLabel
            // 
            this.reportSendLabel.ForeColor = System.Drawing.Color.White;
            this.reportSendLabel.Image = global::SQLServerMonitor.Properties.Resources.mail_icon;
            this.reportSendLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportSendLabel.Location = new System.Drawing.Point(110, 10);
            this.reportSendLabel.Name = "reportSendLabel";
            this.reportSendLabel.Size = new System.Drawing.Size(80, 20);
            this.reportSendLabel.TabIndex = 2;
            this.reportSendLabel.Text = "         Send";
            this.reportSendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportSendLabel.Click += new System.EventHandler(this.reportSendLabel_Click);
            // 
            // reportPrintLabel
            // 
            this.reportPrintLabel.ForeColor = System.Drawing.Color.White;
            this.reportPrintLabel.Image = global::SQLServerMonitor.Properties.Resources.print_default;
            this.reportPrintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportPrintLabel.Location = new System.Drawing.Point(197, 10);
            this.reportPrintLabel.Name = "reportPrintLabel";
            this.reportPrintLabel.Size = new System.Drawing.Size(80, 20);
            this.reportPrintLabel.TabIndex = 3;
            this.reportPrintLabel.Text = "        Print";
            this.reportPrintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportPrintLabel.Click += new System.EventHandler(this.reportPrintLabel_Click);
            // 
            // Sql_Health_Monitor_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.reportPrintLabel);
            this.Controls.Add(this.reportSendLabel);
            this.Controls.Add(this.reportSaveLabel);
            this.Controls.Add(this.sqlReportPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 2000);
            this.MinimumSize = new System.Drawing.Size(800, 38);
            this.Name = "Sql_Health_Monitor_Report";
            this.Text = "Free SQL Health Monitor-Report";
            this.Load += new System.EventHandler(this.Sql_Health_Monitor_Report_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.form_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel sqlReportPanel;
        private System.Windows.Forms.Label reportSaveLabel;
        private System.Windows.Forms.Label reportSendLabel;
        private System.Windows.Forms.Label reportPrintLabel;
    }
}
