/*
 * Sets the look, position, size and event wiring of controls that are already held in fields of
 * the SQLMonitor form; nothing is created here except fonts, the resource reader and event
 * delegates. The work falls into four groups: the locks-and-latches rows, the database details
 * panel, the SQL services list, and the settings page with two server credential forms and a
 * thresholds block. Each group nests child controls inside a container through Controls.Add and
 * hands painting, clicks and key input to handler methods of the form. The only state involved is
 * these control fields, so every field used here must already hold an instance when the method
 * runs.
 */
using System.Windows.Forms;


namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// Every step dereferences a form field, so calling this before those fields are assigned
        /// throws NullReferenceException at the first null one. Each event line uses +=, so a
        /// second call attaches every handler again and each Paint, Click, KeyPress or TextChanged
        /// would then run its handler twice per event. The method is meant to run once per form.
        /// </summary>
        private void InitializeDatabasesAndSettings()
        {
            // The resource manager is keyed on the SQLMonitor type, so it reads the resource file
            // that belongs to this form. Within this method it is used only for the services title
            // icon; the button images come from Properties.Resources instead.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLMonitor));
            // The locks-and-latches block lays out four rows in a grid. Labels sit at x=11, values
            // at x=213 and units at x=303, and the rows start at y=3 and step down by 22 pixels:
            // 3, 25, 47 and 69. This value belongs to the fourth row, because 3 + 3 × 22 = 69.
            this.AvgLatchwaitTimeValue.BackColor = System.Drawing.Color.Transparent;
            // Value labels use 9 points and a darker grey of 30, while captions use 8.25 points
            // and a lighter grey of 70. The larger, darker figure draws the eye to the value
            // before its caption.
            this.AvgLatchwaitTimeValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvgLatchwaitTimeValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // This label does not set AutoSize, so it keeps the fixed 83 by 16 size below. A value
            // text wider than that is clipped rather than growing the label.
            this.AvgLatchwaitTimeValue.Location = new System.Drawing.Point(213, 69);
            // Margin only matters when the control is placed by a layout container such as a
            // TableLayoutPanel. Inside a plain Panel the Location alone decides where the control
            // goes.
            this.AvgLatchwaitTimeValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.AvgLatchwaitTimeValue.Name = "AvgLatchwaitTimeValue";
            this.AvgLatchwaitTimeValue.Size = new System.Drawing.Size(83, 16);
            this.AvgLatchwaitTimeValue.TabIndex = 17;
            this.AvgLatchwaitTimeValue.Text = "Avg latch wait time";

            //label  AvgLatchwaitTimeLabel 
            this.AvgLatchwaitTimeLabel.AutoSize = true;
            // A transparent BackColor makes the label draw its parent's background behind the
            // text. Whatever colour or painting the container has therefore shows through here.
            this.AvgLatchwaitTimeLabel.BackColor = System.Drawing.Color.Transparent;
            // SetColumnSpan is an extended property of the TableLayoutPanel. It only takes effect
            // while this label sits in that table, where it spans two columns. LatchWaitsLabel and
            // LockWaitsLabel get no span, so they take a single cell.
            this.LocksandLatchesDetailsTLP.SetColumnSpan(this.AvgLatchwaitTimeLabel, 2);
            this.AvgLatchwaitTimeLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvgLatchwaitTimeLabel.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            // When a control's parent is a TableLayoutPanel, the table places the control from its
            // cell. This Location only holds if the label is placed somewhere else.
            this.AvgLatchwaitTimeLabel.Location = new System.Drawing.Point(11, 69);
            this.AvgLatchwaitTimeLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.AvgLatchwaitTimeLabel.Name = "AvgLatchwaitTimeLabel";
            this.AvgLatchwaitTimeLabel.Size = new System.Drawing.Size(107, 13);
            this.AvgLatchwaitTimeLabel.TabIndex = 6;
            this.AvgLatchwaitTimeLabel.Text = "Avg Latch Wait Time";

            //label   LatchWaitsLabel
            this.LatchWaitsLabel.AutoSize = true;
            // Third caption row: y = 3 + 2 × 22 = 47, the same row as LatchWaitsValue at x=213 and
            // LatchWaitsUnit at x=303.
            this.LatchWaitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.LatchWaitsLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LatchWaitsLabel.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.LatchWaitsLabel.Location = new System.Drawing.Point(11, 47);
            this.LatchWaitsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LatchWaitsLabel.Name = "LatchWaitsLabel";
            this.LatchWaitsLabel.Size = new System.Drawing.Size(94, 13);
            this.LatchWaitsLabel.TabIndex = 5;
            this.LatchWaitsLabel.Text = "Latch Waits / Sec";

            //label LatchWaitsValue
            this.LatchWaitsValue.AutoSize = true;
            this.LatchWaitsValue.BackColor = System.Drawing.Color.Transparent;
            // AutoSize was switched on just above, so the 57 by 16 Size set below is replaced by a
            // size measured from the current text and this 9-point font. Any longer figure written
            // into Text later widens the label the same way.
            this.LatchWaitsValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LatchWaitsValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // Starting at x=213 puts this value in the value column, 202 pixels right of its
            // caption at x=11.
            this.LatchWaitsValue.Location = new System.Drawing.Point(213, 47);
            this.LatchWaitsValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LatchWaitsValue.Name = "LatchWaitsValue";
            this.LatchWaitsValue.Size = new System.Drawing.Size(57, 16);
            this.LatchWaitsValue.TabIndex = 16;
            this.LatchWaitsValue.Text = "Latch waits/sec";

            // LockWaitsLabel
            this.LockWaitsLabel.AutoSize = true;
            // The transparent back colour works the same way as on the other captions.
            this.LockWaitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.LockWaitsLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LockWaitsLabel.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            // Second caption row: y = 3 + 22 = 25, matching LockWaitsValue and LockWaitsUnit.
            this.LockWaitsLabel.Location = new System.Drawing.Point(11, 25);
            this.LockWaitsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LockWaitsLabel.Name = "LockWaitsLabel";
            this.LockWaitsLabel.Size = new System.Drawing.Size(91, 13);
            this.LockWaitsLabel.TabIndex = 4;
            this.LockWaitsLabel.Text = "Lock Waits / Sec";

            //label  LockWaitsValue
            this.LockWaitsValue.AutoSize = true;
            this.LockWaitsValue.BackColor = System.Drawing.Color.Transparent;
            this.LockWaitsValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LockWaitsValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // Sits in the value column on the second row; its width is measured from its text
            // because AutoSize is on.
            this.LockWaitsValue.Location = new System.Drawing.Point(213, 25);
            this.LockWaitsValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LockWaitsValue.Name = "LockWaitsValue";
            this.LockWaitsValue.Size = new System.Drawing.Size(75, 16);
            this.LockWaitsValue.TabIndex = 15;
            this.LockWaitsValue.Text = "Lock Waits / Sec";

            // label DeadlocksLabel
            this.DeadlocksLabel.AutoSize = true;
            this.DeadlocksLabel.BackColor = System.Drawing.Color.Transparent;
            // Like AvgLatchwaitTimeLabel, this caption spans two columns of
            // LocksandLatchesDetailsTLP once it sits in that table.
            this.LocksandLatchesDetailsTLP.SetColumnSpan(this.DeadlocksLabel, 2);
            this.DeadlocksLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeadlocksLabel.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            // Top row at y=3, which matches the 3-pixel top margin the table would also apply.
            this.DeadlocksLabel.Location = new System.Drawing.Point(11, 3);
            this.DeadlocksLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.DeadlocksLabel.Name = "DeadlocksLabel";
            this.DeadlocksLabel.Size = new System.Drawing.Size(88, 13);
            this.DeadlocksLabel.TabIndex = 2;
            this.DeadlocksLabel.Text = "Deadlocks / Sec";

            //Label value:  DeadlocksValue
            this.DeadlocksValue.AutoSize = true;
            this.DeadlocksValue.BackColor = System.Drawing.Color.Transparent;
            this.DeadlocksValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeadlocksValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // Top row of the value column; the unit label beside it sits at x=303 on the same y.
            this.DeadlocksValue.Location = new System.Drawing.Point(213, 3);
            this.DeadlocksValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.DeadlocksValue.Name = "DeadlocksValue";
            this.DeadlocksValue.Size = new System.Drawing.Size(81, 16);
            this.DeadlocksValue.TabIndex = 13;
            this.DeadlocksValue.Text = "Deadlocks/sec";

            // Label unit:  DeadlocksUnit
            this.DeadlocksUnit.AutoSize = true;
            // Unit labels form the third column of the grid.
            this.DeadlocksUnit.BackColor = System.Drawing.Color.Transparent;
            this.DeadlocksUnit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The light grey of 150 is lighter than both the value (30) and caption (70) greys, so
            // the unit text stays in the background.
            this.DeadlocksUnit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // x=303 is 90 pixels right of the value column at 213. A value label wider than 90
            // pixels would run under this unit text, because neither control moves the other.
            this.DeadlocksUnit.Location = new System.Drawing.Point(303, 3);
            this.DeadlocksUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.DeadlocksUnit.Name = "DeadlocksUnit";
            this.DeadlocksUnit.Size = new System.Drawing.Size(30, 15);
            this.DeadlocksUnit.TabIndex = 49;
            // The count unit "nos." is shared by the deadlock, lock-wait and latch-wait rows; only
            // the average wait time row uses "ms".
            this.DeadlocksUnit.Text = "nos.";

            //Label unit LockWaitsUnit
            this.LockWaitsUnit.AutoSize = true;
            this.LockWaitsUnit.BackColor = System.Drawing.Color.Transparent;
            this.LockWaitsUnit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LockWaitsUnit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Second row, y=25, in line with LockWaitsLabel and LockWaitsValue.
            this.LockWaitsUnit.Location = new System.Drawing.Point(303, 25);
            this.LockWaitsUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LockWaitsUnit.Name = "LockWaitsUnit";
            this.LockWaitsUnit.Size = new System.Drawing.Size(30, 15);
            this.LockWaitsUnit.TabIndex = 51;
            this.LockWaitsUnit.Text = "nos.";

            //Label unit  LatchWaitsUnit
            this.LatchWaitsUnit.AutoSize = true;
            this.LatchWaitsUnit.BackColor = System.Drawing.Color.Transparent;
            this.LatchWaitsUnit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LatchWaitsUnit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Third row, y=47, in line with the latch wait caption and value.
            this.LatchWaitsUnit.Location = new System.Drawing.Point(303, 47);
            this.LatchWaitsUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.LatchWaitsUnit.Name = "LatchWaitsUnit";
            this.LatchWaitsUnit.Size = new System.Drawing.Size(30, 15);
            this.LatchWaitsUnit.TabIndex = 52;
            this.LatchWaitsUnit.Text = "nos.";

            //Label unit AvgLatchWaitTimeUnit
            this.AvgLatchWaitTimeUnit.AutoSize = true;
            this.AvgLatchWaitTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.AvgLatchWaitTimeUnit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvgLatchWaitTimeUnit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Fourth row, y=69. The fixed size of 24 by 15 is narrower than the 30 used by the
            // "nos." units because "ms" is shorter, and AutoSize remeasures it anyway.
            this.AvgLatchWaitTimeUnit.Location = new System.Drawing.Point(303, 69);
            this.AvgLatchWaitTimeUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.AvgLatchWaitTimeUnit.Name = "AvgLatchWaitTimeUnit";
            this.AvgLatchWaitTimeUnit.Size = new System.Drawing.Size(24, 15);
            this.AvgLatchWaitTimeUnit.TabIndex = 53;
            this.AvgLatchWaitTimeUnit.Text = "ms";

            //panel LocksandLatchesDetailsTitlePanel
            this.LocksandLatchesDetailsTitlePanel.BackColor = System.Drawing.Color.Transparent;
            // The title strip holds the caption label and a 16 by 16 icon.
            this.LocksandLatchesDetailsTitlePanel.Controls.Add(this.LocksandLatchesDetailsLabel);
            this.LocksandLatchesDetailsTitlePanel.Controls.Add(this.LocksandLatchesPictbox);
            // The strip is 433 by 22. The icon at (8,3) is 16 high, leaving 3 pixels above and
            // below (3 + 16 + 3 = 22). The caption starts at x=27, which is 3 pixels past the
            // icon's right edge at 24, and its width of 404 ends it at 431, inside the strip.
            this.LocksandLatchesDetailsTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.LocksandLatchesDetailsTitlePanel.Name = "LocksandLatchesDetailsTitlePanel";
            this.LocksandLatchesDetailsTitlePanel.Size = new System.Drawing.Size(433, 22);
            this.LocksandLatchesDetailsTitlePanel.TabIndex = 1;
            // The Paint handler runs every time the strip is redrawn. Because the label and icon
            // are transparent, whatever it draws shows behind them.
            this.LocksandLatchesDetailsTitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.LocksandLatchesDetailsTitlePanel_Paint);

            //label LocksandLatchesDetailsLabel
            this.LocksandLatchesDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocksandLatchesDetailsLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocksandLatchesDetailsLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.LocksandLatchesDetailsLabel.Location = new System.Drawing.Point(27, 0);
            // A zero margin keeps a layout container from adding space around the caption; the
            // absolute Location above places it here.
            this.LocksandLatchesDetailsLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.LocksandLatchesDetailsLabel.Name = "LocksandLatchesDetailsLabel";
            this.LocksandLatchesDetailsLabel.Size = new System.Drawing.Size(404, 22);
            this.LocksandLatchesDetailsLabel.TabIndex = 2;
            this.LocksandLatchesDetailsLabel.Tag = " ";
            this.LocksandLatchesDetailsLabel.Text = "Locks and Latches";
            // MiddleLeft centres the text vertically within the label's 22-pixel height, which is
            // also the strip's height.
            this.LocksandLatchesDetailsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // picturebox LocksandLatchesPictbox
            this.LocksandLatchesPictbox.BackColor = System.Drawing.Color.Transparent;
            this.LocksandLatchesPictbox.Location = new System.Drawing.Point(8, 3);
            this.LocksandLatchesPictbox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.LocksandLatchesPictbox.Name = "LocksandLatchesPictbox";
            this.LocksandLatchesPictbox.Size = new System.Drawing.Size(16, 16);
            this.LocksandLatchesPictbox.TabIndex = 0;
            // With TabStop false, keyboard Tab navigation skips the icon.
            this.LocksandLatchesPictbox.TabStop = false;

            //panel DatabaseDetailsPanel
            this.DatabaseDetailsPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // The panel is 450 by 353 and is split top to bottom: the title strip covers y 0 to 22
            // and the text panel covers y 22 to 353 (22 + 331 = 353). Changing either height
            // without changing the other leaves a gap or an overlap.
            this.DatabaseDetailsPanel.Controls.Add(this.DBDetailsTextPanel);
            this.DatabaseDetailsPanel.Controls.Add(this.DatabaseDetailsTitlePanel);
            this.DatabaseDetailsPanel.Location = new System.Drawing.Point(0, 0);
            this.DatabaseDetailsPanel.Name = "DatabaseDetailsPanel";
            this.DatabaseDetailsPanel.Size = new System.Drawing.Size(450, 353);
            this.DatabaseDetailsPanel.TabIndex = 2;

            //panel DBDetailsTextPanel
            this.DBDetailsTextPanel.AutoScroll = true;
            this.DBDetailsTextPanel.Location = new System.Drawing.Point(0, 22);
            this.DBDetailsTextPanel.Name = "DBDetailsTextPanel";
            this.DBDetailsTextPanel.Size = new System.Drawing.Size(450, 331);
            this.DBDetailsTextPanel.TabIndex = 1;

            //panel DatabaseDetailsTitlePanel
            this.DatabaseDetailsTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.DatabaseDetailsTitlePanel.Controls.Add(this.DatabaseDetailsTitleLabel);
            this.DatabaseDetailsTitlePanel.Controls.Add(this.DatabaseDetailsPictbox);
            this.DatabaseDetailsTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.DatabaseDetailsTitlePanel.Name = "DatabaseDetailsTitlePanel";
            this.DatabaseDetailsTitlePanel.Size = new System.Drawing.Size(450, 22);
            this.DatabaseDetailsTitlePanel.TabIndex = 0;
            // Redrawing the strip calls DatabaseDetailsTitlePanel_Paint; the transparent title
            // label and icon show what it paints.
            this.DatabaseDetailsTitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DatabaseDetailsTitlePanel_Paint);

            //label DatabaseDetailsTitleLabel
            this.DatabaseDetailsTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.DatabaseDetailsTitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatabaseDetailsTitleLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // Same layout as the locks title: the icon is at x=8 and the caption starts at x=27.
            // Its width of 423 ends it at 450, the strip's full width.
            this.DatabaseDetailsTitleLabel.Location = new System.Drawing.Point(27, 0);
            this.DatabaseDetailsTitleLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.DatabaseDetailsTitleLabel.Name = "DatabaseDetailsTitleLabel";
            this.DatabaseDetailsTitleLabel.Size = new System.Drawing.Size(423, 22);
            this.DatabaseDetailsTitleLabel.TabIndex = 3;
            this.DatabaseDetailsTitleLabel.Text = "Database Details";
            this.DatabaseDetailsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //picturebox DatabaseDetailsPictbox
            this.DatabaseDetailsPictbox.Location = new System.Drawing.Point(8, 3);
            // Icon placed 3 pixels down inside the 22-pixel strip, centring its 16-pixel height.
            this.DatabaseDetailsPictbox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.DatabaseDetailsPictbox.Name = "DatabaseDetailsPictbox";
            this.DatabaseDetailsPictbox.Size = new System.Drawing.Size(16, 16);
            this.DatabaseDetailsPictbox.TabIndex = 1;
            this.DatabaseDetailsPictbox.TabStop = false;

            //panel ServicesListPanel
            this.ServicesListPanel.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            // The title strip covers y 0 to 22 and the scrolling container covers y 22 to 353,
            // following the same split as the database details panel.
            this.ServicesListPanel.Controls.Add(this.ServicesListTLPPanel);
            this.ServicesListPanel.Controls.Add(this.ServicesListTitlePanel);
            this.ServicesListPanel.Location = new System.Drawing.Point(0, 0);
            this.ServicesListPanel.Name = "ServicesListPanel";
            this.ServicesListPanel.Size = new System.Drawing.Size(449, 353);
            this.ServicesListPanel.TabIndex = 3;

            //panel ServicesListTLPPanel
            this.ServicesListTLPPanel.AutoScroll = true;
            this.ServicesListTLPPanel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ServicesListTLPPanel.Controls.Add(this.ServicesListTLP);
            this.ServicesListTLPPanel.Location = new System.Drawing.Point(0, 22);
            this.ServicesListTLPPanel.Name = "ServicesListTLPPanel";
            this.ServicesListTLPPanel.Size = new System.Drawing.Size(450, 331);
            this.ServicesListTLPPanel.TabIndex = 3;
            // The Paint handler draws on the white container behind the table; only the part not
            // covered by the table is visible.
            this.ServicesListTLPPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ServicesListTLPPanel_Paint);

            //table layout ServicesListTLP
            this.ServicesListTLP.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // Three columns: the first two share space by percentage and the third has a fixed
            // width. A TableLayoutPanel first takes the absolute 116 pixels, then splits the rest
            // by percentage. At the 450-pixel width that leaves 334 pixels, giving about 143
            // pixels (42.93 %) and 191 pixels (57.07 %). The two percentages add up to 100.
            this.ServicesListTLP.ColumnCount = 3;
            this.ServicesListTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.93194F));
            this.ServicesListTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.06806F));
            this.ServicesListTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            // The table's font is ambient, so child controls added later without their own Font
            // inherit 8.25 points.
            this.ServicesListTLP.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServicesListTLP.Location = new System.Drawing.Point(0, 0);
            this.ServicesListTLP.Name = "ServicesListTLP";
            this.ServicesListTLP.RowCount = 1;
            this.ServicesListTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ServicesListTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // Starting at only 10 pixels high, the table fits well inside the 331-pixel container.
            // Scroll bars appear only once its bottom edge goes past that height.
            this.ServicesListTLP.Size = new System.Drawing.Size(450, 10);
            this.ServicesListTLP.TabIndex = 1;
            // CellPaint is raised once for each cell while the table paints its background, with
            // the cell bounds and its row and column. Paint follows for the table as a whole.
            this.ServicesListTLP.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.ServicesListTLP_CellPaint);
            this.ServicesListTLP.Paint += new System.Windows.Forms.PaintEventHandler(this.ServicesListTLP_Paint);
            // MouseHover fires only when the pointer rests over the table's own surface. Child
            // controls in its cells receive their own mouse events instead.
            this.ServicesListTLP.MouseHover += new System.EventHandler(this.ServicesTLP_MouseHover);

            //panel ServicesListTitlePanel
            this.ServicesListTitlePanel.BackColor = System.Drawing.Color.FromArgb(139, 156, 176);
            this.ServicesListTitlePanel.Controls.Add(this.ServicesListTitlePictBox);
            this.ServicesListTitlePanel.Controls.Add(this.ServicesListTitleText);
            this.ServicesListTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.ServicesListTitlePanel.Name = "ServicesListTitlePanel";
            this.ServicesListTitlePanel.Size = new System.Drawing.Size(450, 22);
            this.ServicesListTitlePanel.TabIndex = 2;
            this.ServicesListTitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ServicesListTitlePanel_Paint);

            //picture ServicesListTitlePictBox
            this.ServicesListTitlePictBox.BackColor = System.Drawing.Color.Transparent;
            // The image is read from the form's resource file under the key
            // "ServicesListTitlePictBox.InitialImage". ResourceManager.GetObject returns null for
            // a missing key, which would leave InitialImage empty. A PictureBox shows InitialImage
            // while it loads an image asynchronously.
            this.ServicesListTitlePictBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("ServicesListTitlePictBox.InitialImage")));
            this.ServicesListTitlePictBox.Location = new System.Drawing.Point(8, 3);
            this.ServicesListTitlePictBox.Name = "ServicesListTitlePictBox";
            this.ServicesListTitlePictBox.Size = new System.Drawing.Size(16, 16);
            this.ServicesListTitlePictBox.TabIndex = 0;
            this.ServicesListTitlePictBox.TabStop = false;

            //label ServicesListTitleText
            this.ServicesListTitleText.BackColor = System.Drawing.Color.Transparent;
            this.ServicesListTitleText.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServicesListTitleText.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // The caption starts at x=27, next to the 16-pixel icon at x=8. Its width of 400 ends
            // at 427 in the 450-pixel strip.
            this.ServicesListTitleText.Location = new System.Drawing.Point(27, 0);
            this.ServicesListTitleText.Name = "ServicesListTitleText";
            this.ServicesListTitleText.Size = new System.Drawing.Size(400, 22);
            this.ServicesListTitleText.TabIndex = 1;
            this.ServicesListTitleText.Text = "SQL Services";
            this.ServicesListTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // panel SettingsPagePanel
            this.SettingsPagePanel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            // These five children do not overlap, so the order in which they are added does not
            // change what is seen.
            this.SettingsPagePanel.Controls.Add(this.defaultInstanceNoteLabel);
            this.SettingsPagePanel.Controls.Add(this.CancellingButton);
            this.SettingsPagePanel.Controls.Add(this.SubmitButton);
            this.SettingsPagePanel.Controls.Add(this.SettingsPanel);
            this.SettingsPagePanel.Controls.Add(this.ThresholdsPanel);
            this.SettingsPagePanel.Location = new System.Drawing.Point(1, 0);
            this.SettingsPagePanel.Name = "SettingsPagePanel";
            this.SettingsPagePanel.Size = new System.Drawing.Size(648, 353);
            this.SettingsPagePanel.TabIndex = 3;
            this.SettingsPagePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SettingsPagePanel_Paint);

            //label defaultInstanceNoteLabel   
            this.defaultInstanceNoteLabel.AutoSize = true;
            this.defaultInstanceNoteLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The dark blue of 26, 61, 97 sets the note apart from the grey field captions.
            this.defaultInstanceNoteLabel.ForeColor = System.Drawing.Color.FromArgb(26, 61, 97);
            this.defaultInstanceNoteLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // At x=10, the note sits at the bottom left, opposite the two buttons on the right.
            this.defaultInstanceNoteLabel.Location = new System.Drawing.Point(10, 329);
            this.defaultInstanceNoteLabel.Name = "defaultInstanceNoteLabel";
            this.defaultInstanceNoteLabel.Size = new System.Drawing.Size(315, 13);
            this.defaultInstanceNoteLabel.TabIndex = 13;
            this.defaultInstanceNoteLabel.Text = " If no Instance Name is given, Default Instance will be connected";

            //button CancellingButton
            this.CancellingButton.BackColor = System.Drawing.Color.Transparent;
            // A flat style with a transparent back colour and no Text leaves the assigned image as
            // the button's only visible face.
            this.CancellingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancellingButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            // The image comes from the strongly typed Properties.Resources class, so a missing
            // resource fails at compile time rather than returning null.
            this.CancellingButton.Image = global::SQLServerMonitor.Properties.Resources.cancel_default;
            // Cancel spans x 576 to 641 (576 + 65), inside the 648-pixel page. Submit spans 500 to
            // 565, leaving an 11-pixel gap between the two buttons.
            this.CancellingButton.Location = new System.Drawing.Point(576, 320);
            this.CancellingButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CancellingButton.Name = "CancellingButton";
            this.CancellingButton.Size = new System.Drawing.Size(65, 29);
            this.CancellingButton.TabIndex = 10;
            this.CancellingButton.UseVisualStyleBackColor = false;
            // Clicking runs CancellingButton_Click. The hover and leave handlers are wired as a
            // pair.
            this.CancellingButton.Click += new System.EventHandler(this.CancellingButton_Click);
            this.CancellingButton.MouseLeave += new System.EventHandler(this.DiscoveryCancel_MouseLeave);
            // MouseHover fires only after the pointer has rested on the button for the system
            // hover time, not as soon as it enters. MouseLeave fires when the pointer exits.
            this.CancellingButton.MouseHover += new System.EventHandler(this.DiscoveryCancel_MouseHover);

            // SubmitButton
            this.SubmitButton.BackColor = System.Drawing.Color.Transparent;
            this.SubmitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SubmitButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SubmitButton.Image = global::SQLServerMonitor.Properties.Resources.submit_default;
            this.SubmitButton.Location = new System.Drawing.Point(500, 320);
            this.SubmitButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(65, 29);
            // TabIndex 9 puts Submit before Cancel (10) when Tab moves through the settings page.
            this.SubmitButton.TabIndex = 9;
            this.SubmitButton.UseVisualStyleBackColor = true;
            // Submit's click, hover and leave go to their own handlers, mirroring the three wired
            // on Cancel.
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            this.SubmitButton.MouseLeave += new System.EventHandler(this.DiscoverySubmit_MouseLeave);
            this.SubmitButton.MouseHover += new System.EventHandler(this.DiscoverySubmit_MouseHover);

            //panel SettingsPanel
            this.SettingsPanel.BackColor = System.Drawing.Color.FromArgb(234, 235, 237);
            // Server1's title and form span x 0 to 323, and Server2's span x 324 to 648 (324 +
            // 324). The title strips cover y 0 to 22 and the credential panels cover 23 to 161 (23
            // + 138). The one-pixel gaps at x=323 and y=22 are not covered by any child, so they
            // show this panel's darker background as dividing lines.
            this.SettingsPanel.Controls.Add(this.Server2CredentialPanel);
            this.SettingsPanel.Controls.Add(this.Server1CredentialPanel);
            this.SettingsPanel.Controls.Add(this.Server2TitlePanel);
            this.SettingsPanel.Controls.Add(this.Server1TitlePanel);
            // ForeColor is ambient, so children that set no ForeColor of their own draw in white.
            // This includes both title panels.
            this.SettingsPanel.ForeColor = System.Drawing.Color.White;
            this.SettingsPanel.Location = new System.Drawing.Point(0, 0);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(648, 163);
            this.SettingsPanel.TabIndex = 0;
            this.SettingsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SettingsPanel_Paint);

            //panel Server2CredentialPanel
            this.Server2CredentialPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // Server2's credential form has the same five rows as Server1's. Each row has a
            // caption at x=12 and a text box at x=128.
            this.Server2CredentialPanel.Controls.Add(this.Server2InstanceNameValue);
            this.Server2CredentialPanel.Controls.Add(this.Server2InstanceName);
            this.Server2CredentialPanel.Controls.Add(this.Server2PasswordValue);
            this.Server2CredentialPanel.Controls.Add(this.Server2UserNameValue);
            this.Server2CredentialPanel.Controls.Add(this.Server2DomainNameValue);
            this.Server2CredentialPanel.Controls.Add(this.Server2MachineNameValue);
            this.Server2CredentialPanel.Controls.Add(this.Server2PasswordLabel);
            this.Server2CredentialPanel.Controls.Add(this.Server2UserNameLabel);
            this.Server2CredentialPanel.Controls.Add(this.Server2DomainNameLabel);
            this.Server2CredentialPanel.Controls.Add(this.Server2MachineNameLabel);
            // Placed at x=324, just right of Server1's panel and the one-pixel divider.
            this.Server2CredentialPanel.Location = new System.Drawing.Point(324, 23);
            this.Server2CredentialPanel.Name = "Server2CredentialPanel";
            this.Server2CredentialPanel.Size = new System.Drawing.Size(324, 138);
            this.Server2CredentialPanel.TabIndex = 5;
            // Server2CredentialPanel_Paint runs each time this form area is redrawn.
            this.Server2CredentialPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Server2CredentialPanel_Paint);

            //textbox Server2InstanceNameValue
            this.Server2InstanceNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // With no border and a back colour equal to the panel's 250 grey, the text box blends
            // into the panel. Only its text shows where the field is.
            this.Server2InstanceNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server2InstanceNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2InstanceNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // Rows run top to bottom: machine name at y=14, instance 38, domain 62, user 86 and
            // password 109, mostly 24 pixels apart. Boxes start at x=128 and are 148 wide, ending
            // at 276 inside the 324-pixel panel.
            this.Server2InstanceNameValue.Location = new System.Drawing.Point(128, 38);
            this.Server2InstanceNameValue.Name = "Server2InstanceNameValue";
            this.Server2InstanceNameValue.Size = new System.Drawing.Size(148, 13);
            // Tab order within this panel is machine 5, instance 6, domain 7, user 8, password 10.
            // Tab therefore moves down the boxes in the same order they appear on screen.
            this.Server2InstanceNameValue.TabIndex = 6;

            //label instance name
            this.Server2InstanceName.AutoSize = true;
            this.Server2InstanceName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2InstanceName.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2InstanceName.Location = new System.Drawing.Point(12, 38);
            this.Server2InstanceName.Name = "Server2InstanceName";
            this.Server2InstanceName.Size = new System.Drawing.Size(79, 13);
            this.Server2InstanceName.TabIndex = 9;
            this.Server2InstanceName.Text = "Instance Name";

            //textbox Server2PasswordValue
            this.Server2PasswordValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server2PasswordValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server2PasswordValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2PasswordValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2PasswordValue.Location = new System.Drawing.Point(128, 109);
            this.Server2PasswordValue.Name = "Server2PasswordValue";
            // ShortcutsEnabled false turns off the box's shortcut keys, such as copy and paste,
            // and its right-click menu.
            this.Server2PasswordValue.ShortcutsEnabled = false;
            this.Server2PasswordValue.Size = new System.Drawing.Size(148, 13);
            this.Server2PasswordValue.TabIndex = 10;
            // UseSystemPasswordChar shows every typed character as the system's password bullet.
            // Text still returns the real characters.
            this.Server2PasswordValue.UseSystemPasswordChar = true;

            //textbox Server2UserNameValue
            this.Server2UserNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server2UserNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server2UserNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2UserNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The user name row here is at y=86, one pixel lower than the matching Server1 row at
            // 85.
            this.Server2UserNameValue.Location = new System.Drawing.Point(128, 86);
            this.Server2UserNameValue.Name = "Server2UserNameValue";
            this.Server2UserNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server2UserNameValue.TabIndex = 8;

            //textbox Server2DomainNameValue
            this.Server2DomainNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server2DomainNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server2DomainNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2DomainNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2DomainNameValue.Location = new System.Drawing.Point(128, 62);
            this.Server2DomainNameValue.Name = "Server2DomainNameValue";
            this.Server2DomainNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server2DomainNameValue.TabIndex = 7;

            //textbox Server2MachineNameValue
            this.Server2MachineNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server2MachineNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server2MachineNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2MachineNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The machine name is the top row of the form, at y=14.
            this.Server2MachineNameValue.Location = new System.Drawing.Point(128, 14);
            this.Server2MachineNameValue.Name = "Server2MachineNameValue";
            this.Server2MachineNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server2MachineNameValue.TabIndex = 5;
            // KeyPress sees each typed character before the box inserts it. Pasted text does not
            // raise KeyPress. Server1's machine name box uses this same handler, so anything that
            // differs per server has to go by the sender argument.
            this.Server2MachineNameValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MachineName_KeyPress);

            //label Server2PasswordLabel
            this.Server2PasswordLabel.AutoSize = true;
            this.Server2PasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server2PasswordLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2PasswordLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // Captions line up with their boxes: password at y=109, user at 86, domain at 62 and
            // machine at 14, all at x=12.
            this.Server2PasswordLabel.Location = new System.Drawing.Point(12, 109);
            this.Server2PasswordLabel.Name = "Server2PasswordLabel";
            this.Server2PasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.Server2PasswordLabel.TabIndex = 4;
            this.Server2PasswordLabel.Text = "Password";

            //label Server2UserNameLabel
            this.Server2UserNameLabel.AutoSize = true;
            this.Server2UserNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server2UserNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2UserNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2UserNameLabel.Location = new System.Drawing.Point(12, 86);
            this.Server2UserNameLabel.Name = "Server2UserNameLabel";
            this.Server2UserNameLabel.Size = new System.Drawing.Size(60, 13);
            this.Server2UserNameLabel.TabIndex = 3;
            this.Server2UserNameLabel.Text = "User Name";

            //label Server2DomainNameLabel
            this.Server2DomainNameLabel.AutoSize = true;
            this.Server2DomainNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server2DomainNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2DomainNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2DomainNameLabel.Location = new System.Drawing.Point(12, 62);
            this.Server2DomainNameLabel.Name = "Server2DomainNameLabel";
            this.Server2DomainNameLabel.Size = new System.Drawing.Size(74, 13);
            this.Server2DomainNameLabel.TabIndex = 2;
            this.Server2DomainNameLabel.Text = "Domain Name";

            //label Server2MachineNameLabel
            this.Server2MachineNameLabel.AutoSize = true;
            this.Server2MachineNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server2MachineNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2MachineNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server2MachineNameLabel.Location = new System.Drawing.Point(12, 14);
            this.Server2MachineNameLabel.Name = "Server2MachineNameLabel";
            this.Server2MachineNameLabel.Size = new System.Drawing.Size(79, 13);
            this.Server2MachineNameLabel.TabIndex = 1;
            this.Server2MachineNameLabel.Text = "Machine Name";

            // panel Server1CredentialPanel
            this.Server1CredentialPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // Server1's form uses the same row and column grid as Server2's. Only its x position
            // of 0 and width of 323 differ.
            this.Server1CredentialPanel.Controls.Add(this.Server1InstanceNameValue);
            this.Server1CredentialPanel.Controls.Add(this.Server1InstanceName);
            this.Server1CredentialPanel.Controls.Add(this.Server1PasswordValue);
            this.Server1CredentialPanel.Controls.Add(this.Server1UserNameValue);
            this.Server1CredentialPanel.Controls.Add(this.Server1DomainNameValue);
            this.Server1CredentialPanel.Controls.Add(this.Server1MachineNameValue);
            this.Server1CredentialPanel.Controls.Add(this.Server1PasswordLabel);
            this.Server1CredentialPanel.Controls.Add(this.Server1UserNameLabel);
            this.Server1CredentialPanel.Controls.Add(this.Server1DomainNameLabel);
            this.Server1CredentialPanel.Controls.Add(this.Server1MachineNameLabel);
            // At x=0, width 323, it ends at 323. That leaves the one-pixel divider before
            // Server2's panel at 324.
            this.Server1CredentialPanel.Location = new System.Drawing.Point(0, 23);
            this.Server1CredentialPanel.Name = "Server1CredentialPanel";
            this.Server1CredentialPanel.Size = new System.Drawing.Size(323, 138);
            this.Server1CredentialPanel.TabIndex = 4;
            // Server1CredentialPanel_Paint runs for this panel's redraws, separately from
            // Server2's handler.
            this.Server1CredentialPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Server1CredentialPanel_Paint);

            // textbox Server1InstanceNameValue
            this.Server1InstanceNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server1InstanceNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server1InstanceNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1InstanceNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1InstanceNameValue.Location = new System.Drawing.Point(128, 38);
            this.Server1InstanceNameValue.Name = "Server1InstanceNameValue";
            this.Server1InstanceNameValue.Size = new System.Drawing.Size(148, 13);
            // Tab order within this panel is machine 4, instance 5, domain 6, user 7, password 8,
            // so Tab follows the top-to-bottom order of the rows.
            this.Server1InstanceNameValue.TabIndex = 5;

            //label Server1InstanceName
            this.Server1InstanceName.AutoSize = true;
            this.Server1InstanceName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1InstanceName.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1InstanceName.Location = new System.Drawing.Point(12, 38);
            this.Server1InstanceName.Name = "Server1InstanceName";
            this.Server1InstanceName.Size = new System.Drawing.Size(79, 13);
            this.Server1InstanceName.TabIndex = 8;
            this.Server1InstanceName.Text = "Instance Name";
         
            // textbox Server1PasswordValue
            this.Server1PasswordValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server1PasswordValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server1PasswordValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1PasswordValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1PasswordValue.Location = new System.Drawing.Point(128, 109);
            this.Server1PasswordValue.Name = "Server1PasswordValue";
            // As on Server2's password box, shortcut keys and the right-click menu are disabled.
            this.Server1PasswordValue.ShortcutsEnabled = false;
            this.Server1PasswordValue.Size = new System.Drawing.Size(148, 13);
            this.Server1PasswordValue.TabIndex = 8;
            // Typed characters are masked with the system password bullet.
            this.Server1PasswordValue.UseSystemPasswordChar = true;

            //textbox Server1UserNameValue
            this.Server1UserNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server1UserNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server1UserNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1UserNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1UserNameValue.Location = new System.Drawing.Point(128, 85);
            this.Server1UserNameValue.Name = "Server1UserNameValue";
            this.Server1UserNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server1UserNameValue.TabIndex = 7;

            //textbox Server1DomainNameValue
            this.Server1DomainNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server1DomainNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server1DomainNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1DomainNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1DomainNameValue.Location = new System.Drawing.Point(128, 62);
            this.Server1DomainNameValue.Name = "Server1DomainNameValue";
            this.Server1DomainNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server1DomainNameValue.TabIndex = 6;

            //textbox Server1MachineNameValue
            this.Server1MachineNameValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Server1MachineNameValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Server1MachineNameValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1MachineNameValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1MachineNameValue.Location = new System.Drawing.Point(128, 14);
            // MaxLength caps what the user can type or paste at 32 characters. Text assigned from
            // code is not cut to that length.
            this.Server1MachineNameValue.MaxLength = 32;
            this.Server1MachineNameValue.Name = "Server1MachineNameValue";
            this.Server1MachineNameValue.Size = new System.Drawing.Size(148, 13);
            this.Server1MachineNameValue.TabIndex = 4;
            // WordWrap only has an effect when Multiline is on. On this single-line box it changes
            // nothing.
            this.Server1MachineNameValue.WordWrap = false;
            // Shares MachineName_KeyPress with Server2's machine name box, as noted there.
            this.Server1MachineNameValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MachineName_KeyPress);
   
            //label Server1PasswordLabel
            this.Server1PasswordLabel.AutoSize = true;
            this.Server1PasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server1PasswordLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1PasswordLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1PasswordLabel.Location = new System.Drawing.Point(12, 109);
            this.Server1PasswordLabel.Name = "Server1PasswordLabel";
            this.Server1PasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.Server1PasswordLabel.TabIndex = 3;
            this.Server1PasswordLabel.Text = "Password";

            //label Server1UserNameLabel
            this.Server1UserNameLabel.AutoSize = true;
            this.Server1UserNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server1UserNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1UserNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1UserNameLabel.Location = new System.Drawing.Point(12, 85);
            this.Server1UserNameLabel.Name = "Server1UserNameLabel";
            this.Server1UserNameLabel.Size = new System.Drawing.Size(60, 13);
            this.Server1UserNameLabel.TabIndex = 2;
            this.Server1UserNameLabel.Text = "User Name";

            //label Server1DomainNameLabel
            this.Server1DomainNameLabel.AutoSize = true;
            this.Server1DomainNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server1DomainNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1DomainNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1DomainNameLabel.Location = new System.Drawing.Point(12, 62);
            this.Server1DomainNameLabel.Name = "Server1DomainNameLabel";
            this.Server1DomainNameLabel.Size = new System.Drawing.Size(74, 13);
            this.Server1DomainNameLabel.TabIndex = 1;
            this.Server1DomainNameLabel.Text = "Domain Name";
            // Clicking the Domain Name caption runs Server1DomainNameLabel_Click.
            this.Server1DomainNameLabel.Click += new System.EventHandler(this.Server1DomainNameLabel_Click);

            //label Server1MachineNameLabel
            this.Server1MachineNameLabel.AutoSize = true;
            this.Server1MachineNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server1MachineNameLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1MachineNameLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.Server1MachineNameLabel.Location = new System.Drawing.Point(12, 14);
            this.Server1MachineNameLabel.Name = "Server1MachineNameLabel";
            this.Server1MachineNameLabel.Size = new System.Drawing.Size(79, 13);
            this.Server1MachineNameLabel.TabIndex = 0;
            this.Server1MachineNameLabel.Text = "Machine Name";
   
            //panel Server2TitlePanel
            this.Server2TitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.Server2TitlePanel.Controls.Add(this.Server2TitleLabel);
            this.Server2TitlePanel.Location = new System.Drawing.Point(324, 0);
            this.Server2TitlePanel.Name = "Server2TitlePanel";
            this.Server2TitlePanel.Size = new System.Drawing.Size(324, 22);
            this.Server2TitlePanel.TabIndex = 3;
            this.Server2TitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Server2TitlePanel_Paint);
            
            //label Server2TitleLabel
            this.Server2TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.Server2TitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server2TitleLabel.ForeColor = System.Drawing.Color.FromArgb(26, 61, 92);
            // The title label is 20 high at y=1 inside the 22-pixel strip, leaving one pixel above
            // and below.
            this.Server2TitleLabel.Location = new System.Drawing.Point(12, 1);
            this.Server2TitleLabel.Name = "Server2TitleLabel";
            this.Server2TitleLabel.Size = new System.Drawing.Size(54, 20);
            this.Server2TitleLabel.TabIndex = 1;
            this.Server2TitleLabel.Text = "Server2";
            this.Server2TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //panel Server1TitlePanel
            this.Server1TitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.Server1TitlePanel.Controls.Add(this.Server1TitleLabel);
            this.Server1TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.Server1TitlePanel.Name = "Server1TitlePanel";
            this.Server1TitlePanel.Size = new System.Drawing.Size(323, 22);
            this.Server1TitlePanel.TabIndex = 2;
            this.Server1TitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Server1TitlePanel_Paint);
 
            //label Server1TitleLabel
            this.Server1TitleLabel.BackColor = System.Drawing.Color.Transparent;
            // Both server titles use 8.25 points in the dark blue of 26, 61, 92, which sets them
            // apart from the grey field captions.
            this.Server1TitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Server1TitleLabel.ForeColor = System.Drawing.Color.FromArgb(26, 61, 92);
            this.Server1TitleLabel.Location = new System.Drawing.Point(12, 1);
            this.Server1TitleLabel.Name = "Server1TitleLabel";
            this.Server1TitleLabel.Size = new System.Drawing.Size(54, 20);
            this.Server1TitleLabel.TabIndex = 0;
            this.Server1TitleLabel.Text = "Server1";
            this.Server1TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //panel ThresholdsPanel;	
            this.ThresholdsPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            // The block has two halves. The left half's unit labels sit at x=284 or 285. The right
            // half has captions at x=336, warning boxes at x=452, critical boxes at x=552 and
            // units at x=611. Rows sit at y=36, 60, 84, 108 and 132, 24 pixels apart.
            this.ThresholdsPanel.Controls.Add(this.Refreshrateunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdsSQLCachecriticalunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdsBufferCachecriticalunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdsFreePagescriticalunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdsPageWritescriticalunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdsPageReadscriticalunit);
            this.ThresholdsPanel.Controls.Add(this.Thresholddiskcriticalunit);
            this.ThresholdsPanel.Controls.Add(this.ThresholdMemorycriticalunit);
            this.ThresholdsPanel.Controls.Add(this.PageReadsThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.PageReadsWarningValue);
            this.ThresholdsPanel.Controls.Add(this.ThresholdCpucriticalunit);
            this.ThresholdsPanel.Controls.Add(this.PageReadsCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.RefreshValue);
            this.ThresholdsPanel.Controls.Add(this.ThresholdTitlePanel2);
            this.ThresholdsPanel.Controls.Add(this.RefreshLabel);
            this.ThresholdsPanel.Controls.Add(this.FreePagesWarningValue);
            this.ThresholdsPanel.Controls.Add(this.CPUThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.ThresholdTitlePanel1);
            this.ThresholdsPanel.Controls.Add(this.DiskspaceWarningValue);
            this.ThresholdsPanel.Controls.Add(this.BufferCacheCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.DiskspaceCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.BufferCacheWarningValue);
            this.ThresholdsPanel.Controls.Add(this.MemoryCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.SQLCacheMemoryCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.BufferCacheThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.PageWritesWarningValue);
            this.ThresholdsPanel.Controls.Add(this.SQLCacheMemoryWarningValue);
            this.ThresholdsPanel.Controls.Add(this.CPUWarningValue);
            this.ThresholdsPanel.Controls.Add(this.SQLCacheMemoryThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.CPUCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.PageWritesCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.MemoryWarningValue);
            this.ThresholdsPanel.Controls.Add(this.FreePagesCriticalValue);
            this.ThresholdsPanel.Controls.Add(this.MemoryThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.FreePagesThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.PageWritesThresholdLabel);
            this.ThresholdsPanel.Controls.Add(this.DiskspaceThresholdLabel);
            // The grey of 90 is ambient, so children without their own ForeColor draw in it. The
            // captions and units here set their own colours.
            this.ThresholdsPanel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.ThresholdsPanel.Location = new System.Drawing.Point(0, 163);
            this.ThresholdsPanel.Name = "ThresholdsPanel";
            this.ThresholdsPanel.Size = new System.Drawing.Size(648, 155);
            this.ThresholdsPanel.TabIndex = 8;
            this.ThresholdsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ThresholdsPanel_Paint);

            //label Refreshrateunit  
            this.Refreshrateunit.AutoSize = true;
            this.Refreshrateunit.BackColor = System.Drawing.Color.Transparent;
            this.Refreshrateunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Refreshrateunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // The unit sits on the bottom row at y=132, beside RefreshValue.
            this.Refreshrateunit.Location = new System.Drawing.Point(611, 132);
            this.Refreshrateunit.Name = "Refreshrateunit";
            this.Refreshrateunit.Size = new System.Drawing.Size(28, 13);
            this.Refreshrateunit.TabIndex = 80;
            this.Refreshrateunit.Text = "mins";

            //label ThresholdsSQLCachecriticalunit
            this.ThresholdsSQLCachecriticalunit.AutoSize = true;
            this.ThresholdsSQLCachecriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsSQLCachecriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsSQLCachecriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Right-half units sit at x=611. Each critical box spans 552 to 602 (552 + 50),
            // leaving a 9-pixel gap before its unit.
            this.ThresholdsSQLCachecriticalunit.Location = new System.Drawing.Point(611, 108);
            this.ThresholdsSQLCachecriticalunit.Name = "ThresholdsSQLCachecriticalunit";
            this.ThresholdsSQLCachecriticalunit.Size = new System.Drawing.Size(21, 13);
            this.ThresholdsSQLCachecriticalunit.TabIndex = 79;
            this.ThresholdsSQLCachecriticalunit.Text = "KB";

            //label ThresholdsBufferCachecriticalunit
            this.ThresholdsBufferCachecriticalunit.AutoSize = true;
            this.ThresholdsBufferCachecriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsBufferCachecriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsBufferCachecriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Left-half units sit at x=284. The buffer cache unit is on the fourth row, at y=107.
            this.ThresholdsBufferCachecriticalunit.Location = new System.Drawing.Point(284, 107);
            this.ThresholdsBufferCachecriticalunit.Name = "ThresholdsBufferCachecriticalunit";
            this.ThresholdsBufferCachecriticalunit.Size = new System.Drawing.Size(15, 13);
            this.ThresholdsBufferCachecriticalunit.TabIndex = 77;
            this.ThresholdsBufferCachecriticalunit.Text = "%";

            //label ThresholdsFreePagescriticalunit
            this.ThresholdsFreePagescriticalunit.AutoSize = true;
            this.ThresholdsFreePagescriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsFreePagescriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsFreePagescriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Top right row, y=36, next to the free pages threshold boxes.
            this.ThresholdsFreePagescriticalunit.Location = new System.Drawing.Point(611, 36);
            this.ThresholdsFreePagescriticalunit.Name = "ThresholdsFreePagescriticalunit";
            this.ThresholdsFreePagescriticalunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdsFreePagescriticalunit.TabIndex = 75;
            this.ThresholdsFreePagescriticalunit.Text = "nos.";

            //label ThresholdsPageWritescriticalunit
            this.ThresholdsPageWritescriticalunit.AutoSize = true;
            this.ThresholdsPageWritescriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsPageWritescriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsPageWritescriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Third right row, y=84: 36 + 2 × 24.
            this.ThresholdsPageWritescriticalunit.Location = new System.Drawing.Point(611, 84);
            this.ThresholdsPageWritescriticalunit.Name = "ThresholdsPageWritescriticalunit";
            this.ThresholdsPageWritescriticalunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdsPageWritescriticalunit.TabIndex = 73;
            this.ThresholdsPageWritescriticalunit.Text = "nos.";

            //label ThresholdsPageReadscriticalunit
            this.ThresholdsPageReadscriticalunit.AutoSize = true;
            this.ThresholdsPageReadscriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdsPageReadscriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdsPageReadscriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Second right row, y=60: 36 + 24, level with the page reads caption and boxes.
            this.ThresholdsPageReadscriticalunit.Location = new System.Drawing.Point(611, 59);
            this.ThresholdsPageReadscriticalunit.Name = "ThresholdsPageReadscriticalunit";
            this.ThresholdsPageReadscriticalunit.Size = new System.Drawing.Size(27, 13);
            this.ThresholdsPageReadscriticalunit.TabIndex = 71;
            this.ThresholdsPageReadscriticalunit.Text = "nos.";

            //label Thresholddiskcriticalunit
            this.Thresholddiskcriticalunit.AutoSize = true;
            this.Thresholddiskcriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.Thresholddiskcriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Thresholddiskcriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Third left row, y=84, for the disk threshold.
            this.Thresholddiskcriticalunit.Location = new System.Drawing.Point(284, 84);
            this.Thresholddiskcriticalunit.Name = "Thresholddiskcriticalunit";
            this.Thresholddiskcriticalunit.Size = new System.Drawing.Size(15, 13);
            this.Thresholddiskcriticalunit.TabIndex = 68;
            this.Thresholddiskcriticalunit.Text = "%";

            //label ThresholdMemorycriticalunit
            this.ThresholdMemorycriticalunit.AutoSize = true;
            this.ThresholdMemorycriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdMemorycriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdMemorycriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // Second left row, y=60, for the memory threshold.
            this.ThresholdMemorycriticalunit.Location = new System.Drawing.Point(284, 60);
            this.ThresholdMemorycriticalunit.Name = "ThresholdMemorycriticalunit";
            this.ThresholdMemorycriticalunit.Size = new System.Drawing.Size(15, 13);
            this.ThresholdMemorycriticalunit.TabIndex = 67;
            this.ThresholdMemorycriticalunit.Text = "%";

            //label PageReadsThresholdLabel
            this.PageReadsThresholdLabel.AutoSize = true;
            this.PageReadsThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.PageReadsThresholdLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageReadsThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The caption starts the right half at x=336, on the second row at y=60.
            this.PageReadsThresholdLabel.Location = new System.Drawing.Point(336, 60);
            this.PageReadsThresholdLabel.Name = "PageReadsThresholdLabel";
            this.PageReadsThresholdLabel.Size = new System.Drawing.Size(91, 13);
            this.PageReadsThresholdLabel.TabIndex = 39;
            this.PageReadsThresholdLabel.Text = "Page Reads/sec ";

            //textbox PageReadsWarningValue
            this.PageReadsWarningValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.PageReadsWarningValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PageReadsWarningValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageReadsWarningValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The warning box spans x 452 to 502, leaving a 50-pixel gap before the critical box
            // at 552. The two boxes sit in line on the same row.
            this.PageReadsWarningValue.Location = new System.Drawing.Point(452, 60);
            // MaxLength limits typed or pasted input to 32 characters, not text set from code.
            this.PageReadsWarningValue.MaxLength = 32;
            this.PageReadsWarningValue.Name = "PageReadsWarningValue";
            this.PageReadsWarningValue.Size = new System.Drawing.Size(50, 13);
            this.PageReadsWarningValue.TabIndex = 54;
            this.PageReadsWarningValue.WordWrap = false;
            // TextChanged fires for every change to Text, including pasted text and values set
            // from code, while KeyPress fires only for typed characters. Anything checked only in
            // the KeyPress handler therefore never sees pasted or code-set text.
            this.PageReadsWarningValue.TextChanged += new System.EventHandler(this.PageReadsWarningValue_TextChanged);
            // ThresholdsTextbox_KeyPress is shared by the page reads warning and critical boxes,
            // so it has to tell them apart by sender when they need different handling.
            this.PageReadsWarningValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);

            //label ThresholdCpucriticalunit  
            this.ThresholdCpucriticalunit.AutoSize = true;
            this.ThresholdCpucriticalunit.BackColor = System.Drawing.Color.Transparent;
            this.ThresholdCpucriticalunit.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdCpucriticalunit.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            // The CPU unit sits at x=285, one pixel right of the other left-half units, on the top
            // row at y=36.
            this.ThresholdCpucriticalunit.Location = new System.Drawing.Point(285, 36);
            this.ThresholdCpucriticalunit.Name = "ThresholdCpucriticalunit";
            this.ThresholdCpucriticalunit.Size = new System.Drawing.Size(15, 13);
            this.ThresholdCpucriticalunit.TabIndex = 66;
            this.ThresholdCpucriticalunit.Text = "%";

            //textbox PageReadsCriticalValue
            this.PageReadsCriticalValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.PageReadsCriticalValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PageReadsCriticalValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageReadsCriticalValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The critical box is in the column at x=552, on the same row (y=60) as its warning
            // box.
            this.PageReadsCriticalValue.Location = new System.Drawing.Point(552, 60);
            this.PageReadsCriticalValue.MaxLength = 32;
            this.PageReadsCriticalValue.Name = "PageReadsCriticalValue";
            this.PageReadsCriticalValue.Size = new System.Drawing.Size(50, 13);
            this.PageReadsCriticalValue.TabIndex = 55;
            this.PageReadsCriticalValue.WordWrap = false;
            // The warning and critical boxes have separate TextChanged handlers, but they share
            // the KeyPress handler below.
            this.PageReadsCriticalValue.TextChanged += new System.EventHandler(this.PageReadsCriticalValue_TextChanged);
            this.PageReadsCriticalValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ThresholdsTextbox_KeyPress);

            //textbox RefreshValue
            this.RefreshValue.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RefreshValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RefreshValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshValue.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // The refresh box reuses the critical column at x=552, on the bottom row at y=132,
            // with the "mins" unit beside it.
            this.RefreshValue.Location = new System.Drawing.Point(552, 132);
            // A MaxLength of 3 allows at most three characters, so typed input can be at most
            // "999". That holds only if all three are digits, and it does not limit text set from
            // code.
            this.RefreshValue.MaxLength = 3;
            this.RefreshValue.Name = "RefreshValue";
            this.RefreshValue.Size = new System.Drawing.Size(50, 13);
            this.RefreshValue.TabIndex = 61;
            this.RefreshValue.WordWrap = false;
            // Only TextChanged is attached to this box, so every change reaches
            // RefreshValue_TextChanged, whether it is typed, pasted or set in code.
            this.RefreshValue.TextChanged += new System.EventHandler(this.RefreshValue_TextChanged);
        }
    }
}
