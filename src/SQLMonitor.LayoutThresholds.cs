/*
 * Sets up the threshold-settings part of the SQLMonitor form. It builds two header strips with
 * Parameter, Warning and Critical captions, a grid of borderless textboxes for the CPU, memory,
 * disk space, buffer cache, free pages, page writes and SQL cache thresholds, their row labels and
 * their unit captions. It also sets the form's size, colours, icon, title, timers and event
 * hookups, and adds the top-level controls in z-order. RefreshValue and all fourteen threshold
 * textboxes send KeyPress to one shared handler, so a change to that handler affects every one of
 * them. The closing ResumeLayout, PerformLayout and EndInit calls for panels, picture boxes and
 * charts across the whole form come last, so layout and component initialization finish only after
 * every property above is set.
 */
namespace SQLServerMonitor
{
    public partial class SQLMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only assigns properties and hooks handlers on existing control fields and never creates
        /// a control. Any field still null when this runs throws a NullReferenceException at its
        /// first use. Each control is configured fully in one block, and the blocks can run in any
        /// order. The one exception is the closing section, which has to run after all of them.
        /// </summary>
        private void InitializeThresholds()
        {
            // Reads the resources embedded for the SQLMonitor type. The only use of this manager
            // in this method is the GetObject("$this.Icon") call near the end, which loads the
            // window icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLMonitor));
            // RefreshValue shares ThresholdsTextbox_KeyPress with all fourteen threshold
            // textboxes, so any edit to that handler changes key handling for the refresh-rate box
            // as well.
            this.RefreshValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // ThresholdTitlePanel2
            // 
            this.ThresholdTitlePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // The three caption labels become children of this strip, so their Locations (12, 124
            // and 223) are offsets from the strip's own top-left corner, not from the form.
            this.ThresholdTitlePanel2.Controls.Add(this.CriticalLabel2);
            this.ThresholdTitlePanel2.Controls.Add(this.WarningLabel2);
            this.ThresholdTitlePanel2.Controls.Add(this.ParameterLabel2);
            // x 324 puts this strip directly after ThresholdTitlePanel1, which starts at x 0 and
            // is 323 pixels wide. When both share a container, the two strips run side by side,
            // one over each block of thresholds.
            this.ThresholdTitlePanel2.Location = new System.Drawing.Point(324, 0);
            this.ThresholdTitlePanel2.Name = "ThresholdTitlePanel2";
            this.ThresholdTitlePanel2.Size = new System.Drawing.Size(324, 22);
            this.ThresholdTitlePanel2.TabIndex = 63;
            // Besides the flat light-grey (224,224,224) fill, any drawing on this strip comes from
            // ThresholdTitlePanel2_Paint, which runs on each repaint.
            this.ThresholdTitlePanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.ThresholdTitlePanel2_Paint);
            // 
            // CriticalLabel2
            // 
            this.CriticalLabel2.BackColor = System.Drawing.Color.Transparent;
            // Each control gets its own Font object, built from the family of the system default
            // font at 8.25 points. GraphicsUnit.Point fixes the size in points, not pixels, and
            // gdiCharSet 0 selects the ANSI character set.
            this.CriticalLabel2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CriticalLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            // In this strip the Critical caption sits at x 223, against 222 in
            // ThresholdTitlePanel1. Both values are offsets inside their own strip.
            this.CriticalLabel2.Location = new System.Drawing.Point(223, 1);
            this.CriticalLabel2.Name = "CriticalLabel2";
            // AutoSize is left off, so the label keeps this fixed 46x20 box. MiddleLeft alignment
            // centres the text vertically inside the 22-pixel-high strip. Longer text would wrap
            // or be clipped rather than widen the label.
            this.CriticalLabel2.Size = new System.Drawing.Size(46, 20);
            this.CriticalLabel2.TabIndex = 2;
            this.CriticalLabel2.Text = "Critical";
            this.CriticalLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WarningLabel2
            // 
            this.WarningLabel2.BackColor = System.Drawing.Color.Transparent;
            this.WarningLabel2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            // The Warning caption at x 124 in both strips heads the warning column of each block.
            this.WarningLabel2.Location = new System.Drawing.Point(124, 1);
            this.WarningLabel2.Name = "WarningLabel2";
            this.WarningLabel2.Size = new System.Drawing.Size(54, 20);
            this.WarningLabel2.TabIndex = 1;
            this.WarningLabel2.Text = "Warning";
            this.WarningLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParameterLabel2
            // 
            this.ParameterLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ParameterLabel2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ParameterLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            // The Parameter caption at x 12 has the same left offset as the left block's row
            // labels, which also use x 12.
            this.ParameterLabel2.Location = new System.Drawing.Point(12, 1);
            this.ParameterLabel2.Name = "ParameterLabel2";
            this.ParameterLabel2.Size = new System.Drawing.Size(68, 20);
            this.ParameterLabel2.TabIndex = 0;
            this.ParameterLabel2.Text = "Parameter";
            this.ParameterLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RefreshLabel
            // 
            this.RefreshLabel.AutoSize = true;
            this.RefreshLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefreshLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(97)))));
            this.RefreshLabel.Location = new System.Drawing.Point(448, 132);
            this.RefreshLabel.Name = "RefreshLabel";
            this.RefreshLabel.Size = new System.Drawing.Size(82, 13);
            this.RefreshLabel.TabIndex = 60;
            this.RefreshLabel.Text = "Refresh Rate";
            // 
            // FreePagesWarningValue
            // 
            this.FreePagesWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            // BorderStyle None together with the near-white (250,250,250) fill draws each
            // threshold box as a flat cell instead of a framed textbox. All fourteen threshold
            // textboxes in this method use the same pair of settings.
            this.FreePagesWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FreePagesWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreePagesWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, top row: x 452 is the right-hand warning column, and y 36 is the row
            // shared with the CPU label and boxes on the left.
            this.FreePagesWarningValue.Location = new System.Drawing.Point(452, 36);
            // MaxLength 5 limits typing to five characters, for example at most 99999 for a whole
            // number. The limit applies only to user input; Text assigned from code can be longer.
            this.FreePagesWarningValue.MaxLength = 5;
            this.FreePagesWarningValue.Name = "FreePagesWarningValue";
            // The height of 13 fits a single line at this font. WordWrap affects only multiline
            // textboxes, and Multiline is not set in this method.
            this.FreePagesWarningValue.Size = new System.Drawing.Size(50, 13);
            this.FreePagesWarningValue.TabIndex = 52;
            this.FreePagesWarningValue.WordWrap = false;
            // This box gets only the shared KeyPress handler. The free-pages and SQL-cache-memory
            // boxes are the four threshold boxes here that get no TextChanged handler.
            this.FreePagesWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // CPUThresholdLabel
            // 
            this.CPUThresholdLabel.AutoSize = true;
            this.CPUThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPUThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left-block row labels start at x 12, and the rows step down 24 pixels: CPU at 36,
            // Memory at 60, Disk Space at 84 and Buffer Cache at 108. Each row's textboxes use the
            // same y, give or take a pixel.
            this.CPUThresholdLabel.Location = new System.Drawing.Point(12, 36);
            this.CPUThresholdLabel.Name = "CPUThresholdLabel";
            this.CPUThresholdLabel.Size = new System.Drawing.Size(29, 13);
            this.CPUThresholdLabel.TabIndex = 62;
            this.CPUThresholdLabel.Text = "CPU";
            // 
            // ThresholdTitlePanel1
            // 
            this.ThresholdTitlePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // Carries the same three captions as ThresholdTitlePanel2. Header text, colours or
            // caption offsets changed in one strip have to be changed in the other to keep the two
            // headers matching.
            this.ThresholdTitlePanel1.Controls.Add(this.CriticalLabel1);
            this.ThresholdTitlePanel1.Controls.Add(this.WarningLabel1);
            this.ThresholdTitlePanel1.Controls.Add(this.ParameterLabel1);
            this.ThresholdTitlePanel1.Location = new System.Drawing.Point(0, 0);
            this.ThresholdTitlePanel1.Name = "ThresholdTitlePanel1";
            // 323 wide at x 0, so this strip ends one pixel before ThresholdTitlePanel2 starts at
            // 324.
            this.ThresholdTitlePanel1.Size = new System.Drawing.Size(323, 22);
            this.ThresholdTitlePanel1.TabIndex = 36;
            // Each strip has its own Paint handler, so a change to how one header is drawn does
            // not affect the other.
            this.ThresholdTitlePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ThresholdTitlePanel1_Paint);
            // 
            // CriticalLabel1
            // 
            this.CriticalLabel1.BackColor = System.Drawing.Color.Transparent;
            this.CriticalLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CriticalLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            // x 222 here, against 223 in the second strip. Both are offsets inside their own
            // header panel.
            this.CriticalLabel1.Location = new System.Drawing.Point(222, 1);
            this.CriticalLabel1.Name = "CriticalLabel1";
            this.CriticalLabel1.Size = new System.Drawing.Size(46, 20);
            this.CriticalLabel1.TabIndex = 2;
            this.CriticalLabel1.Text = "Critical";
            this.CriticalLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WarningLabel1
            // 
            this.WarningLabel1.BackColor = System.Drawing.Color.Transparent;
            this.WarningLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            this.WarningLabel1.Location = new System.Drawing.Point(124, 1);
            this.WarningLabel1.Name = "WarningLabel1";
            this.WarningLabel1.Size = new System.Drawing.Size(54, 20);
            this.WarningLabel1.TabIndex = 1;
            this.WarningLabel1.Text = "Warning";
            this.WarningLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParameterLabel1
            // 
            this.ParameterLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ParameterLabel1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ParameterLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
            this.ParameterLabel1.Location = new System.Drawing.Point(12, 1);
            this.ParameterLabel1.Name = "ParameterLabel1";
            this.ParameterLabel1.Size = new System.Drawing.Size(68, 20);
            this.ParameterLabel1.TabIndex = 0;
            this.ParameterLabel1.Text = "Parameter";
            this.ParameterLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiskspaceWarningValue
            // 
            this.DiskspaceWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DiskspaceWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DiskspaceWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskspaceWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left block, third row: warning boxes use x 128 and critical boxes x 226, the same
            // two columns used by the CPU, Memory and Buffer Cache rows. The gap between them is
            // 98 pixels.
            this.DiskspaceWarningValue.Location = new System.Drawing.Point(128, 84);
            // MaxLength 32 allows up to 32 typed characters. The CPU warning and buffer-cache
            // boxes allow 3, and the free-pages and SQL-cache boxes allow 5, so the boxes do not
            // share one input length.
            this.DiskspaceWarningValue.MaxLength = 32;
            this.DiskspaceWarningValue.Name = "DiskspaceWarningValue";
            this.DiskspaceWarningValue.Size = new System.Drawing.Size(50, 13);
            this.DiskspaceWarningValue.TabIndex = 48;
            this.DiskspaceWarningValue.WordWrap = false;
            // TextChanged fires on every change to Text, including assignments from code.
            // DiskspaceWarningValue_TextChanged therefore runs both while the user types and
            // whenever code sets this box.
            this.DiskspaceWarningValue.TextChanged += new System.EventHandler(this.DiskspaceWarningValue_TextChanged);
            // Both handlers are attached to the same box. KeyPress comes first for a typed
            // character, and TextChanged follows only if the character reaches the text.
            this.DiskspaceWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // BufferCacheCriticalValue
            // 
            this.BufferCacheCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.BufferCacheCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BufferCacheCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BufferCacheCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // y 107 is one pixel above the 108 used by the Buffer Cache label and by the SQL cache
            // boxes in the right block.
            this.BufferCacheCriticalValue.Location = new System.Drawing.Point(226, 107);
            // Three characters are enough for any whole number up to 999, including 100.
            this.BufferCacheCriticalValue.MaxLength = 3;
            this.BufferCacheCriticalValue.Name = "BufferCacheCriticalValue";
            this.BufferCacheCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.BufferCacheCriticalValue.TabIndex = 51;
            this.BufferCacheCriticalValue.WordWrap = false;
            // BufferCacheCriticalValue_TextChanged runs on every edit of the critical buffer-cache
            // value, both typed and assigned from code.
            this.BufferCacheCriticalValue.TextChanged += new System.EventHandler(this.BufferCacheCriticalValue_TextChanged);
            this.BufferCacheCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // DiskspaceCriticalValue
            // 
            this.DiskspaceCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DiskspaceCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DiskspaceCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskspaceCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left block, third row, critical column at x 226, level with DiskspaceWarningValue at
            // x 128.
            this.DiskspaceCriticalValue.Location = new System.Drawing.Point(226, 84);
            this.DiskspaceCriticalValue.MaxLength = 32;
            this.DiskspaceCriticalValue.Name = "DiskspaceCriticalValue";
            this.DiskspaceCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.DiskspaceCriticalValue.TabIndex = 49;
            this.DiskspaceCriticalValue.WordWrap = false;
            // DiskspaceCriticalValue_TextChanged runs whenever this box's text changes.
            this.DiskspaceCriticalValue.TextChanged += new System.EventHandler(this.DiskspaceCriticalValue_TextChanged);
            this.DiskspaceCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // BufferCacheWarningValue
            // 
            this.BufferCacheWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.BufferCacheWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BufferCacheWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BufferCacheWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left block, bottom row, warning column at x 128 and y 107, beside
            // BufferCacheCriticalValue at x 226.
            this.BufferCacheWarningValue.Location = new System.Drawing.Point(128, 107);
            this.BufferCacheWarningValue.MaxLength = 3;
            this.BufferCacheWarningValue.Name = "BufferCacheWarningValue";
            this.BufferCacheWarningValue.Size = new System.Drawing.Size(50, 13);
            this.BufferCacheWarningValue.TabIndex = 50;
            this.BufferCacheWarningValue.WordWrap = false;
            // BufferCacheWarningValue_TextChanged runs on every edit of this box.
            this.BufferCacheWarningValue.TextChanged += new System.EventHandler(this.BufferCacheWarningValue_TextChanged);
            this.BufferCacheWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // MemoryCriticalValue
            // 
            this.MemoryCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.MemoryCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MemoryCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left block, second row: Memory boxes sit at y 60 in the warning (128) and critical
            // (226) columns.
            this.MemoryCriticalValue.Location = new System.Drawing.Point(226, 60);
            this.MemoryCriticalValue.MaxLength = 32;
            this.MemoryCriticalValue.Name = "MemoryCriticalValue";
            this.MemoryCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.MemoryCriticalValue.TabIndex = 47;
            // The CPU and Memory boxes are the only threshold boxes with starting text in this
            // method: warning 60 and critical 80 for both. The other ten boxes start with no text
            // unless code fills them.
            this.MemoryCriticalValue.Text = "80";
            this.MemoryCriticalValue.WordWrap = false;
            // This line comes after the Text assignment, so the starting "80" does not call
            // MemoryCriticalValue_TextChanged. Hooking the handler before setting Text would make
            // it run during form construction.
            this.MemoryCriticalValue.TextChanged += new System.EventHandler(this.MemoryCriticalValue_TextChanged);
            this.MemoryCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // SQLCacheMemoryCriticalValue
            // 
            this.SQLCacheMemoryCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SQLCacheMemoryCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SQLCacheMemoryCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLCacheMemoryCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, bottom row: x 552 is the right-hand critical column, 100 pixels right
            // of the warning column at x 452.
            this.SQLCacheMemoryCriticalValue.Location = new System.Drawing.Point(552, 108);
            // MaxLength 5 allows up to five typed characters, for example 99999.
            this.SQLCacheMemoryCriticalValue.MaxLength = 5;
            this.SQLCacheMemoryCriticalValue.Name = "SQLCacheMemoryCriticalValue";
            this.SQLCacheMemoryCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.SQLCacheMemoryCriticalValue.TabIndex = 59;
            this.SQLCacheMemoryCriticalValue.WordWrap = false;
            // Like the free-pages boxes, the SQL cache boxes get only the shared KeyPress handler
            // and no TextChanged handler.
            this.SQLCacheMemoryCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // BufferCacheThresholdLabel
            // 
            this.BufferCacheThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.BufferCacheThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BufferCacheThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.BufferCacheThresholdLabel.Location = new System.Drawing.Point(12, 108);
            this.BufferCacheThresholdLabel.Name = "BufferCacheThresholdLabel";
            // AutoSize is off, so the caption wraps inside the fixed 90x35 box, which has room for
            // two 13-pixel lines. The run of spaces in the text affects where that wrap falls.
            this.BufferCacheThresholdLabel.Size = new System.Drawing.Size(90, 35);
            this.BufferCacheThresholdLabel.TabIndex = 43;
            this.BufferCacheThresholdLabel.Text = "Buffer Cache     Hit Ratio";
            // 
            // PageWritesWarningValue
            // 
            this.PageWritesWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PageWritesWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PageWritesWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageWritesWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, third row at y 84, level with the Disk Space row in the left block.
            this.PageWritesWarningValue.Location = new System.Drawing.Point(452, 84);
            this.PageWritesWarningValue.MaxLength = 32;
            this.PageWritesWarningValue.Name = "PageWritesWarningValue";
            this.PageWritesWarningValue.Size = new System.Drawing.Size(50, 13);
            this.PageWritesWarningValue.TabIndex = 56;
            this.PageWritesWarningValue.WordWrap = false;
            // PageWritesWarningValue_TextChanged runs whenever this box's text changes, whether
            // typed or set from code.
            this.PageWritesWarningValue.TextChanged += new System.EventHandler(this.PageWritesWarningValue_TextChanged);
            this.PageWritesWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // SQLCacheMemoryWarningValue
            // 
            this.SQLCacheMemoryWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SQLCacheMemoryWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SQLCacheMemoryWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLCacheMemoryWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, bottom row, warning column at x 452 and y 108, level with the Buffer
            // Cache label on the left.
            this.SQLCacheMemoryWarningValue.Location = new System.Drawing.Point(452, 108);
            // MaxLength 5 matches SQLCacheMemoryCriticalValue, so both SQL cache boxes accept the
            // same typed length.
            this.SQLCacheMemoryWarningValue.MaxLength = 5;
            this.SQLCacheMemoryWarningValue.Name = "SQLCacheMemoryWarningValue";
            this.SQLCacheMemoryWarningValue.Size = new System.Drawing.Size(50, 13);
            this.SQLCacheMemoryWarningValue.TabIndex = 58;
            this.SQLCacheMemoryWarningValue.WordWrap = false;
            this.SQLCacheMemoryWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // CPUWarningValue
            // 
            this.CPUWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CPUWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CPUWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Top-left cell of the threshold grid: CPU warning at x 128 and y 36.
            this.CPUWarningValue.Location = new System.Drawing.Point(128, 36);
            // Three characters cover any whole number from 0 up to 999.
            this.CPUWarningValue.MaxLength = 3;
            this.CPUWarningValue.Name = "CPUWarningValue";
            this.CPUWarningValue.Size = new System.Drawing.Size(50, 13);
            this.CPUWarningValue.TabIndex = 44;
            // The starting warning value of 60 is assigned before the TextChanged handler is
            // attached on a later line.
            this.CPUWarningValue.Text = "60";
            this.CPUWarningValue.WordWrap = false;
            // Attached after Text is set, so the starting "60" does not run
            // CPUWarningValue_TextChanged during construction. Later edits do run it.
            this.CPUWarningValue.TextChanged += new System.EventHandler(this.CPUWarningValue_TextChanged);
            this.CPUWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // SQLCacheMemoryThresholdLabel
            // 
            this.SQLCacheMemoryThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.SQLCacheMemoryThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLCacheMemoryThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.SQLCacheMemoryThresholdLabel.Location = new System.Drawing.Point(336, 108);
            this.SQLCacheMemoryThresholdLabel.Name = "SQLCacheMemoryThresholdLabel";
            // AutoSize is off, so "SQL Cache Memory" wraps inside the fixed 100x30 box if it does
            // not fit on one line at this font.
            this.SQLCacheMemoryThresholdLabel.Size = new System.Drawing.Size(100, 30);
            this.SQLCacheMemoryThresholdLabel.TabIndex = 42;
            this.SQLCacheMemoryThresholdLabel.Text = "SQL Cache Memory";
            // 
            // CPUCriticalValue
            // 
            this.CPUCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CPUCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CPUCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // CPU critical sits at x 226, 98 pixels right of the CPU warning box at x 128, in the
            // same row at y 36.
            this.CPUCriticalValue.Location = new System.Drawing.Point(226, 36);
            this.CPUCriticalValue.MaxLength = 32;
            this.CPUCriticalValue.Name = "CPUCriticalValue";
            this.CPUCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.CPUCriticalValue.TabIndex = 45;
            // The starting critical value of 80 pairs with the starting warning value of 60 in
            // CPUWarningValue.
            this.CPUCriticalValue.Text = "80";
            this.CPUCriticalValue.WordWrap = false;
            // Hooked after the starting Text for the same reason as the CPU warning box:
            // construction does not trigger CPUCriticalValue_TextChanged.
            this.CPUCriticalValue.TextChanged += new System.EventHandler(this.CPUCriticalValue_TextChanged);
            this.CPUCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // PageWritesCriticalValue
            // 
            this.PageWritesCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PageWritesCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PageWritesCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageWritesCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, third row, critical column at x 552.
            this.PageWritesCriticalValue.Location = new System.Drawing.Point(552, 84);
            this.PageWritesCriticalValue.MaxLength = 32;
            this.PageWritesCriticalValue.Name = "PageWritesCriticalValue";
            this.PageWritesCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.PageWritesCriticalValue.TabIndex = 57;
            this.PageWritesCriticalValue.WordWrap = false;
            // PageWritesCriticalValue_TextChanged runs on every change to this box's text.
            this.PageWritesCriticalValue.TextChanged += new System.EventHandler(this.PageWritesCriticalValue_TextChanged);
            this.PageWritesCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // MemoryWarningValue
            // 
            this.MemoryWarningValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.MemoryWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MemoryWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryWarningValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Memory warning at x 128 and y 60, one row below CPU warning.
            this.MemoryWarningValue.Location = new System.Drawing.Point(128, 60);
            this.MemoryWarningValue.MaxLength = 32;
            this.MemoryWarningValue.Name = "MemoryWarningValue";
            this.MemoryWarningValue.Size = new System.Drawing.Size(50, 13);
            this.MemoryWarningValue.TabIndex = 46;
            // The starting text of 60 matches the CPU warning default, so both rows start with the
            // same warning and critical values.
            this.MemoryWarningValue.Text = "60";
            this.MemoryWarningValue.WordWrap = false;
            // Attached after the starting "60", so MemoryWarningValue_TextChanged does not run for
            // it. It runs for later changes only.
            this.MemoryWarningValue.TextChanged += new System.EventHandler(this.MemoryWarningValue_TextChanged);
            this.MemoryWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // FreePagesCriticalValue
            // 
            this.FreePagesCriticalValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.FreePagesCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FreePagesCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreePagesCriticalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, top row, critical column at x 552, level with CPU in the left block.
            this.FreePagesCriticalValue.Location = new System.Drawing.Point(552, 36);
            this.FreePagesCriticalValue.MaxLength = 5;
            this.FreePagesCriticalValue.Name = "FreePagesCriticalValue";
            this.FreePagesCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.FreePagesCriticalValue.TabIndex = 53;
            this.FreePagesCriticalValue.WordWrap = false;
            // Gets only the shared KeyPress handler, the same as FreePagesWarningValue.
            this.FreePagesCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);
            // 
            // MemoryThresholdLabel
            // 
            this.MemoryThresholdLabel.AutoSize = true;
            this.MemoryThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MemoryThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The Memory row at y 60 has no right-hand counterpart. The right block's labels use
            // rows 36, 84 and 108 only.
            this.MemoryThresholdLabel.Location = new System.Drawing.Point(12, 60);
            this.MemoryThresholdLabel.Name = "MemoryThresholdLabel";
            this.MemoryThresholdLabel.Size = new System.Drawing.Size(44, 13);
            this.MemoryThresholdLabel.TabIndex = 37;
            this.MemoryThresholdLabel.Text = "Memory";
            // 
            // FreePagesThresholdLabel
            // 
            this.FreePagesThresholdLabel.AutoSize = true;
            this.FreePagesThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.FreePagesThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreePagesThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right-block labels start at x 336, which is 324 pixels right of the left block's x
            // 12. That is the same offset ThresholdTitlePanel2 has from ThresholdTitlePanel1.
            this.FreePagesThresholdLabel.Location = new System.Drawing.Point(336, 36);
            this.FreePagesThresholdLabel.Name = "FreePagesThresholdLabel";
            this.FreePagesThresholdLabel.Size = new System.Drawing.Size(61, 13);
            this.FreePagesThresholdLabel.TabIndex = 41;
            this.FreePagesThresholdLabel.Text = "Free Pages";
            // 
            // PageWritesThresholdLabel
            // 
            this.PageWritesThresholdLabel.AutoSize = true;
            this.PageWritesThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.PageWritesThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageWritesThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Right block, third row at y 84, level with Disk Space. AutoSize fits the width to
            // "Page Writes/sec".
            this.PageWritesThresholdLabel.Location = new System.Drawing.Point(336, 84);
            this.PageWritesThresholdLabel.Name = "PageWritesThresholdLabel";
            this.PageWritesThresholdLabel.Size = new System.Drawing.Size(87, 13);
            this.PageWritesThresholdLabel.TabIndex = 40;
            this.PageWritesThresholdLabel.Text = "Page Writes/sec";
            // 
            // DiskspaceThresholdLabel
            // 
            this.DiskspaceThresholdLabel.AutoSize = true;
            this.DiskspaceThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskspaceThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskspaceThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Left block, third row at y 84, beside the disk space boxes at x 128 and 226.
            this.DiskspaceThresholdLabel.Location = new System.Drawing.Point(12, 84);
            this.DiskspaceThresholdLabel.Name = "DiskspaceThresholdLabel";
            this.DiskspaceThresholdLabel.Size = new System.Drawing.Size(62, 13);
            this.DiskspaceThresholdLabel.TabIndex = 38;
            this.DiskspaceThresholdLabel.Text = "Disk Space";
            // 
            // IndexPageImagePanel
            // 
            this.IndexPageImagePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            // Occupies a 648x353 area starting at (1,0) in its parent. Its only colour here is the
            // pale blue (200,220,240) fill; everything else it shows is drawn by
            // IndexPageImagePanel_Paint.
            this.IndexPageImagePanel.Location = new System.Drawing.Point(1, 0);
            this.IndexPageImagePanel.Name = "IndexPageImagePanel";
            this.IndexPageImagePanel.Size = new System.Drawing.Size(648, 353);
            this.IndexPageImagePanel.TabIndex = 5;
            // IndexPageImagePanel_Paint runs on each repaint, such as when the panel is first
            // shown or uncovered.
            this.IndexPageImagePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.IndexPageImagePanel_Paint);
            // 
            // ThresholdsSQLCachewarningunit
            // 
            this.ThresholdsSQLCachewarningunit.AutoSize = true;
            this.ThresholdsSQLCachewarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsSQLCachewarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsSQLCachewarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // The eight unit captions form two columns, each stepping down 24 pixels from y 22. At
            // x 804 are cpu (22), memory (46), disk (70) and page reads (94); at x 834 are page
            // writes (22), free pages (46), SQL cache (70) and buffer cache (94).
            this.ThresholdsSQLCachewarningunit.Location = new System.Drawing.Point(834, 70);
            this.ThresholdsSQLCachewarningunit.Name = "ThresholdsSQLCachewarningunit";
            this.ThresholdsSQLCachewarningunit.Size = new System.Drawing.Size(21, 13);
            this.ThresholdsSQLCachewarningunit.TabIndex = 78;
            // Text is only a display caption. Nothing in this method reads it back or uses it to
            // convert a value.
            this.ThresholdsSQLCachewarningunit.Text = "KB";
            // 
            // ThresholdsBufferCachewarningunit
            // 
            this.ThresholdsBufferCachewarningunit.AutoSize = true;
            this.ThresholdsBufferCachewarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsBufferCachewarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The unit captions use a darker grey (50,50,50), against the (30,30,30) of the
            // threshold row labels and boxes.
            this.ThresholdsBufferCachewarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ThresholdsBufferCachewarningunit.Location = new System.Drawing.Point(834, 94);
            this.ThresholdsBufferCachewarningunit.Name = "ThresholdsBufferCachewarningunit";
            this.ThresholdsBufferCachewarningunit.Size = new System.Drawing.Size(15, 13);
            this.ThresholdsBufferCachewarningunit.TabIndex = 76;
            this.ThresholdsBufferCachewarningunit.Text = "%";
            // 
            // ThresholdsFreePageswarningunit
            // 
            this.ThresholdsFreePageswarningunit.AutoSize = true;
            this.ThresholdsFreePageswarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsFreePageswarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsFreePageswarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // Free pages unit at x 834 and y 46, second row of the right-hand unit column.
            this.ThresholdsFreePageswarningunit.Location = new System.Drawing.Point(834, 46);
            this.ThresholdsFreePageswarningunit.Name = "ThresholdsFreePageswarningunit";
            this.ThresholdsFreePageswarningunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdsFreePageswarningunit.TabIndex = 74;
            this.ThresholdsFreePageswarningunit.Text = "nos.";
            // 
            // ThresholdsPageWriteswarningunit
            // 
            this.ThresholdsPageWriteswarningunit.AutoSize = true;
            this.ThresholdsPageWriteswarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsPageWriteswarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsPageWriteswarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ThresholdsPageWriteswarningunit.Location = new System.Drawing.Point(834, 22);
            this.ThresholdsPageWriteswarningunit.Name = "ThresholdsPageWriteswarningunit";
            this.ThresholdsPageWriteswarningunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdsPageWriteswarningunit.TabIndex = 72;
            this.ThresholdsPageWriteswarningunit.Text = "nos.";
            // 
            // ThresholdPageReadswarningunit
            // 
            this.ThresholdPageReadswarningunit.AutoSize = true;
            this.ThresholdPageReadswarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdPageReadswarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdPageReadswarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // Page reads unit at x 804 and y 94, bottom row of the left-hand unit column.
            this.ThresholdPageReadswarningunit.Location = new System.Drawing.Point(804, 94);
            this.ThresholdPageReadswarningunit.Name = "ThresholdPageReadswarningunit";
            this.ThresholdPageReadswarningunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdPageReadswarningunit.TabIndex = 70;
            this.ThresholdPageReadswarningunit.Text = "nos.";
            // 
            // Thresholddiskwarningunit
            // 
            this.Thresholddiskwarningunit.AutoSize = true;
            this.Thresholddiskwarningunit.BackColor = System.Drawing.Color.Transparent;
            this.Thresholddiskwarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Thresholddiskwarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.Thresholddiskwarningunit.Location = new System.Drawing.Point(804, 70);
            this.Thresholddiskwarningunit.Name = "Thresholddiskwarningunit";
            this.Thresholddiskwarningunit.Size = new System.Drawing.Size(15, 13);
            this.Thresholddiskwarningunit.TabIndex = 69;
            this.Thresholddiskwarningunit.Text = "%";
            // 
            // ThresholdMemorywarningunit
            // 
            this.ThresholdMemorywarningunit.AutoSize = true;
            this.ThresholdMemorywarningunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdMemorywarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdMemorywarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // Memory unit at x 804 and y 46, directly below the CPU unit at y 22.
            this.ThresholdMemorywarningunit.Location = new System.Drawing.Point(804, 46);
            this.ThresholdMemorywarningunit.Name = "ThresholdMemorywarningunit";
            this.ThresholdMemorywarningunit.Size = new System.Drawing.Size(15, 13);
            this.ThresholdMemorywarningunit.TabIndex = 65;
            this.ThresholdMemorywarningunit.Text = "%";
            // 
            // Thresholdcpuwarningunit
            // 
            this.Thresholdcpuwarningunit.AutoSize = true;
            this.Thresholdcpuwarningunit.BackColor = System.Drawing.Color.Transparent;
            this.Thresholdcpuwarningunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Thresholdcpuwarningunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            // CPU unit at x 804 and y 22, the top of the left-hand unit column.
            this.Thresholdcpuwarningunit.Location = new System.Drawing.Point(804, 22);
            this.Thresholdcpuwarningunit.Name = "Thresholdcpuwarningunit";
            this.Thresholdcpuwarningunit.Size = new System.Drawing.Size(15, 13);
            this.Thresholdcpuwarningunit.TabIndex = 64;
            this.Thresholdcpuwarningunit.Text = "%";
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = 30000;
            // With Interval 30000 ms, RefreshTimer_Tick fires every 30 seconds once the timer
            // runs. Enabled is not set here, so the timer stays stopped until it is enabled or
            // started.
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // ToolTipInfo
            // 
            this.ToolTipInfo.BackColor = System.Drawing.Color.White;
            // Only the tool-tip colours are set. This method assigns no tool-tip text to any
            // control.
            this.ToolTipInfo.ForeColor = System.Drawing.Color.Black;
            // 
            // pictureBox_OPM
            // 
            this.pictureBox_OPM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_OPM.BackColor = System.Drawing.Color.Transparent;
            // The hand cursor marks the picture as clickable, and clicks go to
            // pictureBox_OPM_Click.
            this.pictureBox_OPM.Cursor = System.Windows.Forms.Cursors.Hand;
            // ErrorImage and InitialImage use the same resource as Image, so the box shows that
            // picture while a load is pending and after a load fails.
            this.pictureBox_OPM.ErrorImage = global::SQLServerMonitor.Properties.Resources.OpM_Ad;
            this.pictureBox_OPM.Image = global::SQLServerMonitor.Properties.Resources.OpM_Ad;
            this.pictureBox_OPM.InitialImage = global::SQLServerMonitor.Properties.Resources.OpM_Ad;
            this.pictureBox_OPM.Image = global::SQLServerMonitor.Properties.Resources.OpM_Ad;
            // At y 493 with height 100, the picture ends at 593, the bottom edge of the 650x593
            // client area set below, and its width of 650 spans the full client width. Anchor None
            // makes it shift by half of any resize.
            this.pictureBox_OPM.Location = new System.Drawing.Point(0, 493);
            this.pictureBox_OPM.Name = "pictureBox_OPM";
            this.pictureBox_OPM.Size = new System.Drawing.Size(650, 100);
            // StretchImage scales the resource to exactly 650x100 without keeping its aspect
            // ratio.
            this.pictureBox_OPM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_OPM.TabIndex = 20;
            // TabStop false keeps the picture out of keyboard tab order, so it can be clicked only
            // with the mouse.
            this.pictureBox_OPM.TabStop = false;
            this.pictureBox_OPM.Click += new System.EventHandler(this.pictureBox_OPM_Click);
            // 
            // OpManagerAdTimer
            // 
            this.OpManagerAdTimer.Enabled = true;
            // Enabled at construction with Interval 86400000 ms, so OpManagerAdTimer_Tick first
            // fires 24 hours after the timer starts, then every 24 hours while the form stays
            // open.
            this.OpManagerAdTimer.Interval = 86400000;
            this.OpManagerAdTimer.Tick += new System.EventHandler(this.OpManagerAdTimer_Tick);
            // 
            // SQLMonitor
            // 
            this.AcceptButton = this.SubmitButton;
            // AutoScaleDimensions of 6x13 record the font metrics these layout numbers were
            // designed for. With AutoScaleMode.Font, a system font measuring 7x15 would scale
            // positions and sizes by 7/6 horizontally and 15/13 vertically.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Dark blue (29,68,101) form background, visible wherever no child control covers the
            // client area.
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(68)))), ((int)(((byte)(101)))));
            // ClientSize leaves out the title bar and borders. The 593-pixel height equals 493
            // plus pictureBox_OPM's 100, so that picture fills the bottom strip exactly.
            this.ClientSize = new System.Drawing.Size(650, 593);
            // Controls added earlier sit higher in the z-order. pictureBox_OPM, added first, draws
            // over anything it overlaps, and MainPanel, added last, lies beneath every other
            // top-level control.
            this.Controls.Add(this.pictureBox_OPM);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.ThresholdsSQLCachewarningunit);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.ThresholdsFreePageswarningunit);
            this.Controls.Add(this.ThresholdsBufferCachewarningunit);
            this.Controls.Add(this.ThresholdPageReadswarningunit);
            this.Controls.Add(this.ThresholdsPageWriteswarningunit);
            this.Controls.Add(this.Thresholddiskwarningunit);
            this.Controls.Add(this.ThresholdMemorywarningunit);
            this.Controls.Add(this.Thresholdcpuwarningunit);
            this.Controls.Add(this.MainPanel);
            // Loads the window icon from the resource manager under the key "$this.Icon". The cast
            // requires that the stored object be an Icon.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SQLMonitor";
            // CenterScreen centres the window on the current screen the first time it is shown.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free SQL Health Monitor";
            // SQLMonitor_Load runs when the Load event is raised, before the form is first
            // displayed.
            this.Load += new System.EventHandler(this.SQLMonitor_Load);
            // From here on, each container calls ResumeLayout(false), which lifts layout
            // suspension without laying out at once. Where PerformLayout follows, that container
            // is laid out right away with its final property values.
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            // The cast to ISupportInitialize on the next line calls EndInit on
            // RefreshButtonPictBox. That ends its batched initialization so that deferred property
            // values take effect.
            this.MainButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButtonPictBox)).EndInit();
            this.ControlButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MakeReportPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButtonPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButtonPictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButtonPictBox)).EndInit();
            // The footer panel is resumed, then its picture box gets EndInit, before the nested
            // bottom panels below are resumed.
            this.FooterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomlinePictBox)).EndInit();
            this.BottomotherPanel.ResumeLayout(false);
            this.BottomotherPanel.PerformLayout();
            this.BottomRightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRightPictbox)).EndInit();
            // MainPanel and the page panels named after it are resumed one after another. Changing
            // this order changes only when each container's own layout is allowed to run, not its
            // settings.
            this.MainPanel.ResumeLayout(false);
            this.DetailsPagePanel.ResumeLayout(false);
            this.SQLTreePanel.ResumeLayout(false);
            this.moreFreeToolsPanel.ResumeLayout(false);
            this.moreFreeToolsPanel.PerformLayout();
            this.DashboardPanel.ResumeLayout(false);
            this.DashboardSubTitlePanel.ResumeLayout(false);
            this.DashboardSubTitlePanel.PerformLayout();
            this.DashboardDetailsPanel.ResumeLayout(false);
            this.DashboardDetailsTextPanel.ResumeLayout(false);
            this.BufferCacheDashboardPanel.ResumeLayout(false);
            // The dashboard server panels come in pairs per metric, server 2 and then server 1.
            // Each pair resumes its panel and ends initialization of that panel's status
            // indicator.
            this.BufferCachedashboardServer2Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BufferCache2Statusindicator)).EndInit();
            this.BufferCachedashboardServer1Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BufferCache1Statusindicator)).EndInit();
            this.SqlCacheDashboardPanel.ResumeLayout(false);
            this.SqlCachedashboardServer2Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SQLCache2Statusindicator)).EndInit();
            this.SqlCachedashboardServer1Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SQLCache1Statusindicator)).EndInit();
            this.FreePagesDashboardPanel.ResumeLayout(false);
            this.FreePagesdashboardServer2Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreePages2Statusindicator)).EndInit();
            this.FreePagesdashboardServer1Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreePages1Statusindicator)).EndInit();
            // The disk, memory and CPU server panels hold a chart as well as a status indicator.
            // Each of them gets a PerformLayout plus two EndInit calls, one for the indicator and
            // one for the chart.
            this.DiskDashboardPanel.ResumeLayout(false);
            this.DiskdashboardServer2Panel.ResumeLayout(false);
            this.DiskdashboardServer2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disk2Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2DiskChart)).EndInit();
            this.DiskdashboardServer1Panel.ResumeLayout(false);
            this.DiskdashboardServer1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disk1Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1DiskChart)).EndInit();
            this.PageWritesDashboardPanel.ResumeLayout(false);
            this.PageWritesdashboardServer2Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PageWrites2Statusindicator)).EndInit();
            this.PageWritesdashboardServer1Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PageWrites1Statusindicator)).EndInit();
            this.PageReadsDashboardPanel.ResumeLayout(false);
            this.PageReadsdashboardServer2Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PageReads2Statusindicator)).EndInit();
            this.PageReadsdashboardServer1Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PageReads1Statusindicator)).EndInit();
            this.MemoryDashboardPanel.ResumeLayout(false);
            this.MemorydashboardServer2Panel.ResumeLayout(false);
            this.MemorydashboardServer2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memory2Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2MemoryChart)).EndInit();
            this.MemorydashboardServer1Panel.ResumeLayout(false);
            this.MemorydashboardServer1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memory1Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1Memorychart)).EndInit();
            // The CPU pair closes the dashboard section in the same pattern as the disk and memory
            // pairs: resume, perform layout, then EndInit for the indicator and the chart.
            this.CPUDashboardPanel.ResumeLayout(false);
            this.CPUdashboardserver2Panel.ResumeLayout(false);
            this.CPUdashboardserver2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpu2Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2CPUchart)).EndInit();
            this.CPUdashboardserver1Panel.ResumeLayout(false);
            this.CPUdashboardserver1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpu1Statusindicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1CPUchart)).EndInit();
            this.DetailsPanel.ResumeLayout(false);
            this.DetailsDisplayPanel.ResumeLayout(false);
            this.GeneralServerDetailsPanel.ResumeLayout(false);
            // GeneralDetailsTLP is laid out immediately, and the three usage bar charts on the
            // following lines then end their initialization.
            this.GeneralDetailsTLP.ResumeLayout(false);
            this.GeneralDetailsTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiskspaceUsageBarChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryUsageBarChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPUUsageBarChart)).EndInit();
            this.GeneralServerDetailsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralServerDetailsPictbox)).EndInit();
            this.ErrorPanel.ResumeLayout(false);
            this.SQLDetailsPanel.ResumeLayout(false);
            this.StatisticsPanel.ResumeLayout(false);
            // Each details section follows the same sequence: the panel, its TLP with an immediate
            // PerformLayout, its title panel, then EndInit on the title picture box.
            this.StatisticsTLP.ResumeLayout(false);
            this.StatisticsTLP.PerformLayout();
            this.StatisticsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatisticsPictbox)).EndInit();
            this.BufferDetailsPanel.ResumeLayout(false);
            this.BufferDetailsTLP.ResumeLayout(false);
            this.BufferDetailsTLP.PerformLayout();
            this.BufferDetailsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BufferDetailsPictbox)).EndInit();
            this.MemoryDetailsPanel.ResumeLayout(false);
            this.MemoryDetailsTLP.ResumeLayout(false);
            this.MemoryDetailsTLP.PerformLayout();
            this.MemoryDetailsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MemoryDetailsPictbox)).EndInit();
            this.LocksandLatchesDetailsPanel.ResumeLayout(false);
            this.LocksandLatchesDetailsTLP.ResumeLayout(false);
            this.LocksandLatchesDetailsTLP.PerformLayout();
            this.LocksandLatchesDetailsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LocksandLatchesPictbox)).EndInit();
            this.DatabaseDetailsPanel.ResumeLayout(false);
            this.DatabaseDetailsTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseDetailsPictbox)).EndInit();
            this.ServicesListPanel.ResumeLayout(false);
            this.ServicesListTLPPanel.ResumeLayout(false);
            this.ServicesListTitlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ServicesListTitlePictBox)).EndInit();
            // The settings page and the two server credential panels are resumed and laid out
            // immediately, followed by their title panels.
            this.SettingsPagePanel.ResumeLayout(false);
            this.SettingsPagePanel.PerformLayout();
            this.SettingsPanel.ResumeLayout(false);
            this.Server2CredentialPanel.ResumeLayout(false);
            this.Server2CredentialPanel.PerformLayout();
            this.Server1CredentialPanel.ResumeLayout(false);
            this.Server1CredentialPanel.PerformLayout();
            this.Server2TitlePanel.ResumeLayout(false);
            this.Server1TitlePanel.ResumeLayout(false);
            // ThresholdsPanel is resumed and laid out at once. pictureBox_OPM ends its
            // initialization on the next line, and then both threshold header strips are resumed.
            this.ThresholdsPanel.ResumeLayout(false);
            this.ThresholdsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OPM)).EndInit();
            // Both header strips resume without an immediate layout. Their fixed-size caption
            // labels need none until the form lays out.
            this.ThresholdTitlePanel2.ResumeLayout(false);
            this.ThresholdTitlePanel1.ResumeLayout(false);
            // The form's own ResumeLayout comes after every child container has been resumed, so
            // form-level layout starts only when every child is free to lay out.
            this.ResumeLayout(false);
            // One final PerformLayout lays out the whole form with every control and property
            // already in place.
            this.PerformLayout();
        }
    }
}
