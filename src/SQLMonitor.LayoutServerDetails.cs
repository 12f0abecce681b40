/*
 * Sets the position, size, font, color and starting text of the controls that make up a CPU
 * dashboard tile and the server details view of the SQLMonitor form, and hooks their paint, hover,
 * click and mouse-enter events to handlers on the same form. The dashboard part fills the first
 * server's CPU tile with a chart, a caption, a value and a status indicator, set beside a tall CPU
 * caption block. The details part nests panels: DetailsPanel holds a scrolling display panel,
 * which stacks several full-size views at one origin. One of these views is a title strip over a
 * twelve-row table of server facts; another holds a column of SQL statistics panels. Inside each
 * table a control is placed by column and row index, so the Location values written here repeat
 * the cell origins the table works out from its column widths and row heights. The method only
 * assigns properties of existing fields, so every field must already hold a control when it runs;
 * a null field throws at its first assignment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        void InitializeServerDetails()
        {
            // Reads resources embedded for the SQLMonitor type. In this method it is used once, to
            // load the small icon for the server details title strip.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SQLMonitor));
            // Gives the second server's CPU caption the same dark gray, the same (39,76) position
            // and the same 70 by 13 size as the first server's caption further down, so the
            // caption sits at the same spot in both tiles.
            Dashboardserver2CpuUsageLabel.ForeColor = Color.FromArgb(30, 30, 30);
            Dashboardserver2CpuUsageLabel.Location = new Point(39, 76);
            Dashboardserver2CpuUsageLabel.Name = "Dashboardserver2CpuUsageLabel";
            Dashboardserver2CpuUsageLabel.Size = new Size(70, 13);
            Dashboardserver2CpuUsageLabel.TabIndex = 7;
            Dashboardserver2CpuUsageLabel.Text = "CPU Usage : ";
            //
            // dashboardServer2CPUchart
            //
            dashboardServer2CPUchart.Location = new Point(44, 14);
            dashboardServer2CPUchart.Name = "dashboardServer2CPUchart";
            dashboardServer2CPUchart.Size = new Size(88, 54);
            dashboardServer2CPUchart.TabIndex = 1;
            // With TabStop off, the chart is skipped when the user moves focus with the Tab key;
            // its TabIndex then has no effect unless TabStop is turned back on.
            dashboardServer2CPUchart.TabStop = false;

            // Once these four controls are added to the tile, each one's Location below is
            // measured from the tile's top-left corner, not from the form's.
            CPUdashboardserver1Panel.Controls.Add(cpu1Statusindicator);
            CPUdashboardserver1Panel.Controls.Add(Dashboardserver1CpuUsageValue);
            CPUdashboardserver1Panel.Controls.Add(Dashboardserver1CpuUsageLabel);
            CPUdashboardserver1Panel.Controls.Add(dashboardServer1CPUchart);
            // The tile starts at x 75, one pixel right of the CPU caption block, which covers x 0
            // to 73 (location 0, width 74). Both start at y 1 and are 100 pixels tall, so together
            // they read as one strip.
            CPUdashboardserver1Panel.Location = new Point(75, 1);
            CPUdashboardserver1Panel.Name = "CPUdashboardserver1Panel";
            CPUdashboardserver1Panel.Size = new Size(177, 100);
            CPUdashboardserver1Panel.TabIndex = 3;
            // MouseHover fires after the pointer rests over the tile's own surface. Child controls
            // get their own mouse events, so resting over the chart or a label does not raise this
            // handler.
            CPUdashboardserver1Panel.MouseHover += new System.EventHandler(DashboardPanel_MouseHover);
            //
            // Cpu1Statusindicator
            //
            cpu1Statusindicator.Location = new Point(156, 5);
            cpu1Statusindicator.Name = "cpu1Statusindicator";
            cpu1Statusindicator.Size = new Size(14, 14);
            cpu1Statusindicator.TabIndex = 5;
            cpu1Statusindicator.TabStop = false;
            cpu1Statusindicator.Tag = "";
            //
            // Dashboardserver1CpuUsageValue
            //
            Dashboardserver1CpuUsageValue.AutoSize = true;
            // Builds a 7.25-point font from the string form of the system default font family; the
            // two-argument Font constructor measures in points. The same family expression is used
            // for every font in this method, with sizes 7.25, 8.25 and 9.
            Dashboardserver1CpuUsageValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 7.25f);
            Dashboardserver1CpuUsageValue.ForeColor = Color.FromArgb(30, 30, 30);
            Dashboardserver1CpuUsageValue.Location = new Point(108, 76);
            Dashboardserver1CpuUsageValue.Name = "Dashboardserver1CpuUsageValue";
            Dashboardserver1CpuUsageValue.Size = new Size(31, 13);
            Dashboardserver1CpuUsageValue.TabIndex = 4;
            // The starting text, two zeros and a percent sign, gives the auto-sized label its
            // first measured width.
            Dashboardserver1CpuUsageValue.Text = "00 %";
            //
            // Dashboardserver1CpuUsageLabel
            //
            Dashboardserver1CpuUsageLabel.AutoSize = true;
            Dashboardserver1CpuUsageLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 7.25f);
            Dashboardserver1CpuUsageLabel.ForeColor = Color.FromArgb(30, 30, 30);
            // Same position as the second server's caption, (39,76), which is 8 pixels below the
            // chart's bottom edge at y 68.
            Dashboardserver1CpuUsageLabel.Location = new Point(39, 76);
            Dashboardserver1CpuUsageLabel.Name = "Dashboardserver1CpuUsageLabel";
            Dashboardserver1CpuUsageLabel.Size = new Size(70, 13);
            Dashboardserver1CpuUsageLabel.TabIndex = 3;
            Dashboardserver1CpuUsageLabel.Text = "CPU Usage : \r\n";
            //
            // dashboardServer1CPUchart
            //
            dashboardServer1CPUchart.Location = new Point(44, 14);
            dashboardServer1CPUchart.Name = "dashboardServer1CPUchart";
            dashboardServer1CPUchart.Size = new Size(88, 54);
            dashboardServer1CPUchart.TabIndex = 0;
            dashboardServer1CPUchart.TabStop = false;
            //
            // CPUdashboardLabel
            //
            CPUdashboardLabel.BackColor = Color.FromArgb(240, 240, 240);
            // This overload names the size unit and a GDI character set of 0 explicitly. The same
            // five-argument form is used for the 8.25-point and 9-point fonts further down.
            CPUdashboardLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CPUdashboardLabel.ForeColor = Color.FromArgb(70, 70, 70);
            CPUdashboardLabel.Location = new Point(0, 1);
            CPUdashboardLabel.Name = "CPUdashboardLabel";
            // A 74 by 100 box with MiddleCenter alignment puts the single word in the middle of a
            // block as tall as the tile beside it.
            CPUdashboardLabel.Size = new Size(74, 100);
            CPUdashboardLabel.TabIndex = 2;
            CPUdashboardLabel.Text = "CPU";
            CPUdashboardLabel.TextAlign = ContentAlignment.MiddleCenter;
            // ToolTipInfo shows the longer wording when the pointer rests on the caption block.
            // The tooltip component keeps this link itself, so the label needs no hover handler.
            ToolTipInfo.SetToolTip(CPUdashboardLabel, "CPU Usage");
            // Clicks on the caption block run CPUdashboardLabel_Click. The tile beside it has only
            // a hover handler and no click handler in this method.
            CPUdashboardLabel.Click += new EventHandler(CPUdashboardLabel_Click);
            //
            // DetailsPanel
            //
            DetailsPanel.Controls.Add(DetailsDisplayPanel);
            // Starts at x 199 in its parent; the 450-pixel width reaches x 649. The single child
            // is 353 pixels tall, so the bottom 27 pixels of this 380-pixel panel are not covered
            // by it.
            DetailsPanel.Location = new Point(199, 0);
            DetailsPanel.Name = "DetailsPanel";
            DetailsPanel.Size = new Size(450, 380);
            DetailsPanel.TabIndex = 2;
            // The Paint handler runs every time this panel is redrawn.
            DetailsPanel.Paint += new PaintEventHandler(DetailsPanel_Paint);
            //
            // DetailsDisplayPanel
            //
            DetailsDisplayPanel.AutoScroll = true;
            DetailsDisplayPanel.BackColor = Color.FromArgb(250, 250, 250);
            // The three views whose locations are set in this method all sit at (0,0), so they
            // overlap. In a WinForms control collection the first child added is frontmost, so the
            // general details view covers the others until visibility or z-order is changed.
            DetailsDisplayPanel.Controls.Add(GeneralServerDetailsPanel);
            DetailsDisplayPanel.Controls.Add(ErrorPanel);
            DetailsDisplayPanel.Controls.Add(SQLDetailsPanel);
            DetailsDisplayPanel.Controls.Add(DatabaseDetailsPanel);
            DetailsDisplayPanel.Controls.Add(ServicesListPanel);
            DetailsDisplayPanel.Location = new Point(0, 0);
            DetailsDisplayPanel.Name = "DetailsDisplayPanel";
            DetailsDisplayPanel.Size = new Size(450, 353);
            DetailsDisplayPanel.TabIndex = 1;
            //
            // GeneralServerDetailsPanel
            //
            GeneralServerDetailsPanel.Controls.Add(GeneralDetailsTLP);
            GeneralServerDetailsPanel.Controls.Add(GeneralServerDetailsTitlePanel);
            GeneralServerDetailsPanel.Location = new Point(0, 0);
            GeneralServerDetailsPanel.Name = "GeneralServerDetailsPanel";
            // At 352 pixels this view fits inside the 353-pixel display panel, so on its own it
            // does not trigger the display panel's scrolling.
            GeneralServerDetailsPanel.Size = new Size(450, 352);
            GeneralServerDetailsPanel.TabIndex = 3;
            //
            // GeneralDetailsTLP
            //
            GeneralDetailsTLP.BackColor = Color.FromArgb(200, 200, 200);
            // The absolute widths added below give these column x origins: column 0 at 0, column 1
            // at 8, column 2 at 168, column 3 at 218, column 4 at 262, column 5 at 279, column 6
            // at 287 and column 7 at 332. A control with the usual 3-pixel margin starts 3 pixels
            // into its cell. That gives the Location values below, for example 8 + 3 = 11 for
            // captions and 168 + 3 = 171 for values.
            GeneralDetailsTLP.ColumnCount = 8;
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 17F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 231F));
            GeneralDetailsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            // Each fact has one row, with its caption in column 1. Rows 0 to 4 hold text values in
            // column 2. Rows 5 to 7 hold a bar in column 2, a number in column 6 and a unit in
            // column 7. Rows 8 to 11 hold a number in column 2 and a unit in column 3.
            GeneralDetailsTLP.Controls.Add(ServerNameLabel, 1, 0);
            GeneralDetailsTLP.Controls.Add(OSNameLabel, 1, 1);
            GeneralDetailsTLP.Controls.Add(OSNameValue, 2, 1);
            // Every call names its own column and row, so the order of these Add calls does not
            // change where anything appears; it only changes the order of the Controls collection.
            GeneralDetailsTLP.Controls.Add(DiskWritesLabel, 1, 9);
            GeneralDetailsTLP.Controls.Add(DiskWritesValue, 2, 9);
            GeneralDetailsTLP.Controls.Add(DiskReadsValue, 2, 8);
            GeneralDetailsTLP.Controls.Add(DiskReadsLabel, 1, 8);
            GeneralDetailsTLP.Controls.Add(DiskspaceUsageValue, 6, 7);
            GeneralDetailsTLP.Controls.Add(DiskspaceUsageBarChart, 2, 7);
            GeneralDetailsTLP.Controls.Add(MemoryUsageLabel, 1, 6);
            GeneralDetailsTLP.Controls.Add(MemoryUsageValue, 6, 6);
            GeneralDetailsTLP.Controls.Add(CPULabel, 1, 5);
            GeneralDetailsTLP.Controls.Add(MemoryUsageBarChart, 2, 6);
            GeneralDetailsTLP.Controls.Add(CPUUsageBarChart, 2, 5);
            GeneralDetailsTLP.Controls.Add(IPAddressLabel, 1, 2);
            GeneralDetailsTLP.Controls.Add(SQLVersionLabel, 1, 3);
            GeneralDetailsTLP.Controls.Add(IPAddressValue, 2, 2);
            GeneralDetailsTLP.Controls.Add(SQLVersionValue, 2, 3);
            GeneralDetailsTLP.Controls.Add(MemoryUsageUnit, 7, 6);
            GeneralDetailsTLP.Controls.Add(DiskspaceUsageUnit, 7, 7);
            GeneralDetailsTLP.Controls.Add(DiskReadsUnit, 3, 8);
            GeneralDetailsTLP.Controls.Add(DiskWritesUnit, 3, 9);
            GeneralDetailsTLP.Controls.Add(CPUValue, 6, 5);
            GeneralDetailsTLP.Controls.Add(CPUUsageUnit, 7, 5);
            GeneralDetailsTLP.Controls.Add(DiskspaceUsageLabel, 1, 7);
           // The network receive and send rows, 10 and 11, follow the same column pattern as the
           // disk read and write rows 8 and 9.
           GeneralDetailsTLP.Controls.Add(NetworkRXLabel, 1, 10);
           GeneralDetailsTLP.Controls.Add(NetworkTXLabel, 1, 11);
           GeneralDetailsTLP.Controls.Add(NetworkRXValue, 2, 10);
           GeneralDetailsTLP.Controls.Add(NetworkTXValue, 2, 11);
           GeneralDetailsTLP.Controls.Add(NetworkRXUnit, 3, 10);
           GeneralDetailsTLP.Controls.Add(NetworkTXUnit,3 , 11);
         
            GeneralDetailsTLP.Controls.Add(ServerNameValue, 2, 0);
            GeneralDetailsTLP.Controls.Add(SQLInstanceNameLabel, 1, 4);
            GeneralDetailsTLP.Controls.Add(SQLInstanceNameValue, 2, 4);
            // y 22 puts the table directly under the 22-pixel title strip at the top of the
            // general view.
            GeneralDetailsTLP.Location = new Point(0, 22);
            GeneralDetailsTLP.Name = "GeneralDetailsTLP";
            // The heights below give these row y origins: rows 0 to 4 at 0, 27, 54, 81 and 108;
            // row 5 at 135; row 6 at 163, because row 5 is 28 tall; row 7 at 191, because row 6 is
            // also 28; and rows 8 to 11 at 218, 245, 272 and 299. Adding a 3-pixel top margin
            // gives the caption y values below, for example 135 + 3 = 138 for the CPU row.
            GeneralDetailsTLP.RowCount = 13;
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            // The thirteenth row is 0 pixels tall and holds no control. The twelve rows in use
            // take 10 × 27 + 2 × 28 = 326 pixels of the 331-pixel table.
            GeneralDetailsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            GeneralDetailsTLP.Size = new Size(450, 331);
            GeneralDetailsTLP.TabIndex = 1;
            // CellPaint fires for each cell while the table paints and gives the handler that
            // cell's bounds and its column and row. Paint fires once for the table as a whole.
            GeneralDetailsTLP.CellPaint += new TableLayoutCellPaintEventHandler(GeneralDetailsTLP_CellPaint);
            GeneralDetailsTLP.Paint += new PaintEventHandler(GeneralDetailsTLP_Paint);
            // MouseEnter fires when the pointer moves onto the table's own surface. The areas
            // covered by child labels and bars belong to those children, not to the table.
            GeneralDetailsTLP.MouseEnter += new System.EventHandler(GeneralDetailsTLP_MouseEnter);
            //
            // ServerNameLabel
            //
            ServerNameLabel.BackColor = Color.Transparent;
            ServerNameLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ServerNameLabel.ForeColor = Color.FromArgb(70, 70, 70);
            ServerNameLabel.Location = new Point(11, 3);
            ServerNameLabel.Margin = new Padding(3);
            ServerNameLabel.Name = "ServerNameLabel";
            ServerNameLabel.Padding = new Padding(0, 1, 0, 0);
            // Unlike most captions, this one has no AutoSize, so it keeps a fixed 69 by 21 box. 21
            // is the 27-pixel row minus 3 pixels of margin above and below, so MiddleLeft centers
            // the text vertically in the row.
            ServerNameLabel.Size = new Size(69, 21);
            ServerNameLabel.TabIndex = 0;
            ServerNameLabel.Text = "Server Name";
            ServerNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // OSNameLabel
            //
            OSNameLabel.AutoSize = true;
            OSNameLabel.BackColor = Color.Transparent;
            OSNameLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            OSNameLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // y 30 is row 1's origin at 27 plus the 3-pixel top margin.
            OSNameLabel.Location = new Point(11, 30);
            OSNameLabel.Margin = new Padding(3);
            OSNameLabel.Name = "OSNameLabel";
            OSNameLabel.Padding = new Padding(0, 1, 0, 0);
            OSNameLabel.Size = new Size(90, 14);
            OSNameLabel.TabIndex = 1;
            OSNameLabel.Text = "Operating System";
            OSNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // OSNameValue
            //
            OSNameValue.BackColor = Color.Transparent;
            // A six-column span lets the value use columns 2 through 7, not just the 50-pixel
            // column 2. Without the span, its cell would end where column 3 starts at x 218.
            GeneralDetailsTLP.SetColumnSpan(OSNameValue, 6);
            // Values use 9-point near-black (30,30,30) text, a step larger and darker than the
            // 8.25-point gray captions, so each reading stands out from its caption.
            OSNameValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            OSNameValue.ForeColor = Color.FromArgb(30, 30, 30);
            OSNameValue.Location = new Point(171, 30);
            OSNameValue.Margin = new Padding(3);
            OSNameValue.Name = "OSNameValue";
            OSNameValue.Padding = new Padding(0, 1, 0, 0);
            OSNameValue.Size = new Size(260, 19);
            OSNameValue.TabIndex = 12;
            OSNameValue.Text = "Operating System Value";
            OSNameValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskWritesLabel
            //
            DiskWritesLabel.AutoSize = true;
            DiskWritesLabel.BackColor = Color.Transparent;
            DiskWritesLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskWritesLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // Row 9 starts at 245, so the disk writes caption sits at 245 + 3 = 248. The disk
            // reads caption in row 8 likewise sits at 218 + 3 = 221.
            DiskWritesLabel.Location = new Point(11, 248);
            DiskWritesLabel.Margin = new Padding(3);
            DiskWritesLabel.Name = "DiskWritesLabel";
            DiskWritesLabel.Padding = new Padding(0, 1, 0, 0);
            DiskWritesLabel.Size = new Size(61, 14);
            DiskWritesLabel.TabIndex = 10;
            DiskWritesLabel.Text = "Disk Writes";
            DiskWritesLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskWritesValue
            //
            DiskWritesValue.AutoSize = true;
            DiskWritesValue.BackColor = Color.Transparent;
            DiskWritesValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskWritesValue.ForeColor = Color.FromArgb(30, 30, 30);
            DiskWritesValue.Location = new Point(171, 248);
            // The number has no right margin, so the unit in column 3 follows close behind. The
            // number starts at 171 in the 50-pixel column 2, and the unit starts at 218 + 3 = 221.
            DiskWritesValue.Margin = new Padding(3, 3, 0, 3);
            DiskWritesValue.Name = "DiskWritesValue";
            DiskWritesValue.Padding = new Padding(0, 1, 0, 0);
            DiskWritesValue.Size = new Size(41, 21);
            DiskWritesValue.TabIndex = 21;
            DiskWritesValue.Text = "Disk Writes";
            DiskWritesValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskReadsValue
            //
            DiskReadsValue.AutoSize = true;
            DiskReadsValue.BackColor = Color.Transparent;
            DiskReadsValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskReadsValue.ForeColor = Color.FromArgb(30, 30, 30);
            DiskReadsValue.Location = new Point(171, 221);
            DiskReadsValue.Margin = new Padding(3, 3, 0, 3);
            DiskReadsValue.Name = "DiskReadsValue";
            DiskReadsValue.Padding = new Padding(0, 1, 0, 0);
            DiskReadsValue.Size = new Size(43, 21);
            DiskReadsValue.TabIndex = 20;
            DiskReadsValue.Text = "Disk Reads";
            DiskReadsValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskReadsLabel
            //
            DiskReadsLabel.AutoSize = true;
            DiskReadsLabel.BackColor = Color.Transparent;
            DiskReadsLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskReadsLabel.ForeColor = Color.FromArgb(70, 70, 70);
            DiskReadsLabel.Location = new Point(11, 221);
            DiskReadsLabel.Margin = new Padding(3);
            DiskReadsLabel.Name = "DiskReadsLabel";
            DiskReadsLabel.Padding = new Padding(0, 1, 0, 0);
            DiskReadsLabel.Size = new Size(62, 14);
            DiskReadsLabel.TabIndex = 9;
            DiskReadsLabel.Text = "Disk Reads";
            DiskReadsLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskspaceUsageValue
            //
            DiskspaceUsageValue.AutoSize = true;
            DiskspaceUsageValue.BackColor = Color.Transparent;
            DiskspaceUsageValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskspaceUsageValue.ForeColor = Color.FromArgb(30, 30, 30);
            // Starts exactly at column 6's origin, 287, because its left margin is 0 instead of 3.
            // The percent sign in column 7 starts at 332 + 3 = 335, so the number and its unit
            // read as one group.
            DiskspaceUsageValue.Location = new Point(287, 194);
            DiskspaceUsageValue.Margin = new Padding(0, 3, 3, 3);
            DiskspaceUsageValue.Name = "DiskspaceUsageValue";
            DiskspaceUsageValue.Padding = new Padding(0, 1, 0, 0);
            DiskspaceUsageValue.Size = new Size(37, 21);
            DiskspaceUsageValue.TabIndex = 17;
            DiskspaceUsageValue.Text = "Diskspace Usage";
            //
            // DiskspaceUsageBarChart
            //
            DiskspaceUsageBarChart.BackColor = Color.Transparent;
            // A four-column span gives the bar columns 2 to 5, x 168 to 287, ending where the
            // number in column 6 begins. The bar's own box is then inset by its margins.
            GeneralDetailsTLP.SetColumnSpan(DiskspaceUsageBarChart, 4);
            DiskspaceUsageBarChart.Location = new Point(171, 197);
            // A top margin of 6 instead of 3 lowers the 16-pixel bar to y 191 + 6 = 197 in the
            // disk row. That leaves 6 pixels above the bar and 5 below it in the 27-pixel row.
            DiskspaceUsageBarChart.Margin = new Padding(3, 6, 3, 3);
            // MinimumSize of 10 by 0 keeps the bar at least 10 pixels wide whatever size layout or
            // code later gives it; the 0 height sets no lower limit on height.
            DiskspaceUsageBarChart.MinimumSize = new Size(10, 0);
            DiskspaceUsageBarChart.Name = "DiskspaceUsageBarChart";
            DiskspaceUsageBarChart.Padding = new Padding(3, 1, 0, 0);
            DiskspaceUsageBarChart.Size = new Size(99, 16);
            DiskspaceUsageBarChart.TabIndex = 24;
            DiskspaceUsageBarChart.TabStop = false;
            //
            // MemoryUsageLabel
            //
            MemoryUsageLabel.AutoSize = true;
            MemoryUsageLabel.BackColor = Color.Transparent;
            MemoryUsageLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MemoryUsageLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // The memory row starts at 163, after the 28-pixel CPU row, so its caption sits at 163
            // + 3 = 166.
            MemoryUsageLabel.Location = new Point(11, 166);
            MemoryUsageLabel.Margin = new Padding(3);
            MemoryUsageLabel.Name = "MemoryUsageLabel";
            MemoryUsageLabel.Padding = new Padding(0, 1, 0, 0);
            MemoryUsageLabel.Size = new Size(92, 14);
            MemoryUsageLabel.TabIndex = 3;
            MemoryUsageLabel.Text = "Memory Utilization";
            MemoryUsageLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // MemoryUsageValue
            //
            MemoryUsageValue.AutoSize = true;
            MemoryUsageValue.BackColor = Color.Transparent;
            MemoryUsageValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MemoryUsageValue.ForeColor = Color.FromArgb(30, 30, 30);
            MemoryUsageValue.ImageAlign = ContentAlignment.BottomCenter;
            MemoryUsageValue.Location = new Point(287, 166);
            MemoryUsageValue.Margin = new Padding(0, 3, 3, 0);
            MemoryUsageValue.Name = "MemoryUsageValue";
            MemoryUsageValue.Padding = new Padding(0, 1, 0, 0);
            MemoryUsageValue.Size = new Size(36, 25);
            MemoryUsageValue.TabIndex = 14;
            MemoryUsageValue.Text = "Memory Usage";
            MemoryUsageValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // CPULabel
            //
            CPULabel.AutoSize = true;
            CPULabel.BackColor = Color.Transparent;
            CPULabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CPULabel.ForeColor = Color.FromArgb(70, 70, 70);
            // The CPU row is row 5, starting at 135, so the caption sits at 138.
            CPULabel.Location = new Point(11, 138);
            CPULabel.Margin = new Padding(3);
            CPULabel.Name = "CPULabel";
            CPULabel.Padding = new Padding(0, 1, 0, 0);
            CPULabel.Size = new Size(77, 14);
            CPULabel.TabIndex = 2;
            CPULabel.Text = "CPU Utilization";
            CPULabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // MemoryUsageBarChart
            //
            MemoryUsageBarChart.BackColor = Color.Transparent;
            GeneralDetailsTLP.SetColumnSpan(MemoryUsageBarChart, 4);
            MemoryUsageBarChart.Location = new Point(171, 169);
            MemoryUsageBarChart.Margin = new Padding(3, 6, 3, 0);
            MemoryUsageBarChart.Name = "MemoryUsageBarChart";
            MemoryUsageBarChart.Padding = new Padding(3, 1, 0, 0);
            MemoryUsageBarChart.Size = new Size(99, 16);
            MemoryUsageBarChart.TabIndex = 23;
            MemoryUsageBarChart.TabStop = false;
            //
            // CPUUsageBarChart
            //
            CPUUsageBarChart.BackColor = Color.Transparent;
            GeneralDetailsTLP.SetColumnSpan(CPUUsageBarChart, 4);
            // The CPU bar sits at 135 + 6 = 141 in row 5 and the memory bar at 163 + 6 = 169 in
            // row 6. Both use the same 6-pixel top margin as the disk bar.
            CPUUsageBarChart.Location = new Point(171, 141);
            CPUUsageBarChart.Margin = new Padding(3, 6, 3, 3);
            CPUUsageBarChart.Name = "CPUUsageBarChart";
            CPUUsageBarChart.Padding = new Padding(3, 1, 0, 0);
            CPUUsageBarChart.Size = new Size(99, 16);
            CPUUsageBarChart.TabIndex = 22;
            CPUUsageBarChart.TabStop = false;
            //
            // IPAddressLabel
            //
            IPAddressLabel.AutoSize = true;
            IPAddressLabel.BackColor = Color.Transparent;
            IPAddressLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            IPAddressLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // Row 2 starts at 54, so the IP address caption sits at 57; the SQL version caption in
            // row 3 sits at 81 + 3 = 84.
            IPAddressLabel.Location = new Point(11, 57);
            IPAddressLabel.Margin = new Padding(3);
            IPAddressLabel.Name = "IPAddressLabel";
            IPAddressLabel.Padding = new Padding(0, 1, 0, 0);
            IPAddressLabel.Size = new Size(58, 14);
            IPAddressLabel.TabIndex = 25;
            IPAddressLabel.Text = "IP Address";
            IPAddressLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // SQLVersionLabel
            //
            SQLVersionLabel.AutoSize = true;
            SQLVersionLabel.BackColor = Color.Transparent;
            SQLVersionLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLVersionLabel.ForeColor = Color.FromArgb(70, 70, 70);
            SQLVersionLabel.Location = new Point(11, 84);
            SQLVersionLabel.Margin = new Padding(3);
            SQLVersionLabel.Name = "SQLVersionLabel";
            SQLVersionLabel.Padding = new Padding(0, 1, 0, 0);
            SQLVersionLabel.Size = new Size(100, 14);
            SQLVersionLabel.TabIndex = 40;
            SQLVersionLabel.Text = "SQL Server Version";
            SQLVersionLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // IPAddressValue
            //
            IPAddressValue.AutoSize = true;
            IPAddressValue.BackColor = Color.Transparent;
            // Like the other text values in rows 0 to 4, the IP address spans columns 2 to 7.
            // Because it is auto-sized, its width follows the address text.
            GeneralDetailsTLP.SetColumnSpan(IPAddressValue, 6);
            IPAddressValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            IPAddressValue.ForeColor = Color.FromArgb(30, 30, 30);
            IPAddressValue.Location = new Point(171, 57);
            IPAddressValue.Margin = new Padding(3);
            IPAddressValue.Name = "IPAddressValue";
            IPAddressValue.Padding = new Padding(0, 1, 0, 0);
            IPAddressValue.Size = new Size(99, 16);
            IPAddressValue.TabIndex = 26;
            IPAddressValue.Text = "IP Address Value";
            IPAddressValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // SQLVersionValue
            //
            SQLVersionValue.AutoSize = true;
            SQLVersionValue.BackColor = Color.Transparent;
            GeneralDetailsTLP.SetColumnSpan(SQLVersionValue, 6);
            SQLVersionValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLVersionValue.ForeColor = Color.FromArgb(30, 30, 30);
            SQLVersionValue.Location = new Point(171, 84);
            SQLVersionValue.Margin = new Padding(3);
            SQLVersionValue.Name = "SQLVersionValue";
            SQLVersionValue.Padding = new Padding(0, 1, 0, 0);
            SQLVersionValue.Size = new Size(75, 16);
            SQLVersionValue.TabIndex = 41;
            SQLVersionValue.Text = "SQL Version";
            SQLVersionValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // MemoryUsageUnit
            //
            MemoryUsageUnit.AutoSize = true;
            MemoryUsageUnit.BackColor = Color.Transparent;
            MemoryUsageUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // Units are drawn in a lighter gray (150,150,150) than both captions and values, so
            // the number stays the most prominent part of each row.
            MemoryUsageUnit.ForeColor = Color.FromArgb(150, 150, 150);
            MemoryUsageUnit.ImageAlign = ContentAlignment.BottomCenter;
            MemoryUsageUnit.Location = new Point(335, 166);
            MemoryUsageUnit.Margin = new Padding(3);
            MemoryUsageUnit.Name = "MemoryUsageUnit";
            MemoryUsageUnit.Padding = new Padding(0, 1, 0, 0);
            MemoryUsageUnit.Size = new Size(18, 16);
            MemoryUsageUnit.TabIndex = 43;
            MemoryUsageUnit.Text = "%";
            //
            // DiskspaceUsageUnit
            //
            DiskspaceUsageUnit.AutoSize = true;
            DiskspaceUsageUnit.BackColor = Color.Transparent;
            DiskspaceUsageUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskspaceUsageUnit.ForeColor = Color.FromArgb(150, 150, 150);
            DiskspaceUsageUnit.Location = new Point(335, 194);
            DiskspaceUsageUnit.Margin = new Padding(3);
            DiskspaceUsageUnit.Name = "DiskspaceUsageUnit";
            DiskspaceUsageUnit.Padding = new Padding(0, 1, 0, 0);
            DiskspaceUsageUnit.Size = new Size(18, 16);
            DiskspaceUsageUnit.TabIndex = 46;
            DiskspaceUsageUnit.Text = "%";
            //
            // DiskReadsUnit
            //
            DiskReadsUnit.AutoSize = true;
            DiskReadsUnit.BackColor = Color.Transparent;
            // The unit spans four columns from column 3, x 218 to 332, because its text is wider
            // than the 44-pixel column 3 alone. The 57-pixel label fits inside that 114-pixel
            // span.
            GeneralDetailsTLP.SetColumnSpan(DiskReadsUnit, 4);
            DiskReadsUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskReadsUnit.ForeColor = Color.FromArgb(150, 150, 150);
            DiskReadsUnit.Location = new Point(221, 221);
            DiskReadsUnit.Margin = new Padding(3);
            DiskReadsUnit.Name = "DiskReadsUnit";
            DiskReadsUnit.Padding = new Padding(0, 1, 0, 0);
            DiskReadsUnit.Size = new Size(57, 16);
            DiskReadsUnit.TabIndex = 49;
            DiskReadsUnit.Text = "bytes/sec";
            DiskReadsUnit.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DiskWritesUnit
            //
            DiskWritesUnit.AutoSize = true;
            DiskWritesUnit.BackColor = Color.Transparent;
            GeneralDetailsTLP.SetColumnSpan(DiskWritesUnit, 4);
            DiskWritesUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskWritesUnit.ForeColor = Color.FromArgb(150, 150, 150);
            DiskWritesUnit.Location = new Point(221, 248);
            DiskWritesUnit.Margin = new Padding(3);
            DiskWritesUnit.Name = "DiskWritesUnit";
            DiskWritesUnit.Padding = new Padding(0, 1, 0, 0);
            DiskWritesUnit.Size = new Size(57, 16);
            DiskWritesUnit.TabIndex = 50;
            DiskWritesUnit.Text = "bytes/sec";
            DiskWritesUnit.TextAlign = ContentAlignment.MiddleLeft;
            //
            // CPUValue
            //
            CPUValue.AutoSize = true;
            CPUValue.BackColor = Color.Transparent;
            CPUValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CPUValue.ForeColor = Color.FromArgb(30, 30, 30);
            CPUValue.Location = new Point(287, 138);
            CPUValue.Margin = new Padding(0, 3, 3, 3);
            CPUValue.Name = "CPUValue";
            CPUValue.Padding = new Padding(0, 1, 0, 0);
            CPUValue.Size = new Size(38, 22);
            CPUValue.TabIndex = 13;
            CPUValue.Text = "CPU Usage Value";
            CPUValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // CPUUsageUnit
            //
            CPUUsageUnit.AutoSize = true;
            CPUUsageUnit.BackColor = Color.Transparent;
            CPUUsageUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CPUUsageUnit.ForeColor = Color.FromArgb(150, 150, 150);
            CPUUsageUnit.Location = new Point(335, 138);
            CPUUsageUnit.Margin = new Padding(3);
            CPUUsageUnit.Name = "CPUUsageUnit";
            CPUUsageUnit.Padding = new Padding(0, 1, 0, 0);
            CPUUsageUnit.Size = new Size(18, 16);
            CPUUsageUnit.TabIndex = 42;
            CPUUsageUnit.Text = "%";
            //
            // DiskspaceUsageLabel
            //
            DiskspaceUsageLabel.AutoSize = true;
            DiskspaceUsageLabel.BackColor = Color.Transparent;
            DiskspaceUsageLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DiskspaceUsageLabel.ForeColor = Color.FromArgb(70, 70, 70);
            DiskspaceUsageLabel.Location = new Point(11, 194);
            DiskspaceUsageLabel.Margin = new Padding(3);
            DiskspaceUsageLabel.Name = "DiskspaceUsageLabel";
            DiskspaceUsageLabel.Padding = new Padding(0, 1, 0, 0);
            DiskspaceUsageLabel.Size = new Size(110, 14);
            DiskspaceUsageLabel.TabIndex = 6;
            DiskspaceUsageLabel.Text = "Disk Space Utilization";
            DiskspaceUsageLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // NetworkRXLabel
            //
            NetworkRXLabel.AutoSize = true;
            NetworkRXLabel.BackColor = Color.Transparent;
            NetworkRXLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkRXLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // Rows 10 and 11 start at 272 and 299, so the network captions sit at 275 and 302.
            NetworkRXLabel.Location = new Point(11, 275);
            NetworkRXLabel.Margin = new Padding(3);
            NetworkRXLabel.Name = "NetworkRXLabel";
            NetworkRXLabel.Padding = new Padding(0, 1, 0, 0);
            NetworkRXLabel.Size = new Size(63, 14);
            NetworkRXLabel.TabIndex = 53;
            NetworkRXLabel.Text = "Network Rx";
            NetworkRXLabel.TextAlign = ContentAlignment.MiddleLeft;


            NetworkTXLabel.AutoSize = true;
            NetworkTXLabel.BackColor = Color.Transparent;
            NetworkTXLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkTXLabel.ForeColor = Color.FromArgb(70, 70, 70);
            NetworkTXLabel.Location = new Point(11, 302);
            NetworkTXLabel.Margin = new Padding(3);
            NetworkTXLabel.Name = "NetworkTXLabel";
            NetworkTXLabel.Padding = new Padding(0, 1, 0, 0);
            NetworkTXLabel.Size = new Size(62, 14);
            NetworkTXLabel.TabIndex = 54;
            NetworkTXLabel.Text = "Network Tx";
            NetworkTXLabel.TextAlign = ContentAlignment.MiddleLeft;

            NetworkRXValue.AutoSize = true;
            NetworkRXValue.BackColor = Color.Transparent;
            NetworkRXValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkRXValue.ForeColor = Color.FromArgb(30, 30, 30);
            NetworkRXValue.Location = new Point(171, 275);
            // As with the disk numbers, a zero right margin keeps the network number close to its
            // unit in column 3.
            NetworkRXValue.Margin = new Padding(3, 3, 0, 3);
            NetworkRXValue.Name = "NetworkRXValue";
            NetworkRXValue.Padding = new Padding(0, 1, 0, 0);
            NetworkRXValue.Size = new Size(46, 21);
            NetworkRXValue.TabIndex = 55;
            NetworkRXValue.Text = "Network RX";
            NetworkRXValue.TextAlign = ContentAlignment.MiddleLeft;

            NetworkTXValue.AutoSize = true;
            NetworkTXValue.BackColor = Color.Transparent;
            NetworkTXValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkTXValue.ForeColor = Color.FromArgb(30, 30, 30);
            NetworkTXValue.Location = new Point(171, 302);
            NetworkTXValue.Margin = new Padding(3, 3, 0, 3);
            NetworkTXValue.Name = "NetworkTXValue";
            NetworkTXValue.Padding = new Padding(0, 1, 0, 0);
            NetworkTXValue.Size = new Size(46, 21);
            NetworkTXValue.TabIndex = 56;
            NetworkTXValue.Text = "Network TX";
            NetworkTXValue.TextAlign = ContentAlignment.MiddleLeft;

            NetworkRXUnit.AutoSize = true;
            NetworkRXUnit.BackColor = Color.Transparent;
            // The same four-column span as the disk units; the 65-pixel label fits inside the 114
            // pixels from column 3 to column 7.
            GeneralDetailsTLP.SetColumnSpan(NetworkRXUnit, 4);
            NetworkRXUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkRXUnit.ForeColor = Color.FromArgb(150, 150, 150);
            NetworkRXUnit.Location = new Point(221, 275);
            NetworkRXUnit.Margin = new Padding(3);
            NetworkRXUnit.Name = "NetworkRXUnit";
            NetworkRXUnit.Padding = new Padding(0, 1, 0, 0);
            NetworkRXUnit.Size = new Size(65, 16);
            NetworkRXUnit.TabIndex = 57;
            NetworkRXUnit.Text = "bytes / Sec";
            NetworkRXUnit.TextAlign = ContentAlignment.MiddleLeft;

            NetworkTXUnit.AutoSize = true;
            NetworkTXUnit.BackColor = Color.Transparent;
            GeneralDetailsTLP.SetColumnSpan(NetworkTXUnit, 4);
            NetworkTXUnit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            NetworkTXUnit.ForeColor = Color.FromArgb(150, 150, 150);
            NetworkTXUnit.Location = new Point(221, 302);
            NetworkTXUnit.Margin = new Padding(3);
            NetworkTXUnit.Name = "NetworkTXUnit";
            NetworkTXUnit.Padding = new Padding(0, 1, 0, 0);
            NetworkTXUnit.Size = new Size(65, 16);
            NetworkTXUnit.TabIndex = 58;
            NetworkTXUnit.Text = "bytes / Sec";
            NetworkTXUnit.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ServerNameValue
            //
            ServerNameValue.BackColor = Color.Transparent;
            // The server name value spans columns 2 to 7 like the other text values, but it has no
            // AutoSize, so it keeps a fixed 265 by 21 box that fills the 27-pixel row minus its
            // margins.
            GeneralDetailsTLP.SetColumnSpan(ServerNameValue, 6);
            ServerNameValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ServerNameValue.ForeColor = Color.FromArgb(30, 30, 30);
            ServerNameValue.Location = new Point(171, 3);
            ServerNameValue.Margin = new Padding(3);
            ServerNameValue.Name = "ServerNameValue";
            ServerNameValue.Padding = new Padding(0, 1, 0, 0);
            ServerNameValue.Size = new Size(265, 21);
            ServerNameValue.TabIndex = 11;
            ServerNameValue.Text = "Server Name Value";
            ServerNameValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // SQLInstanceNameLabel
            //
            this.SQLInstanceNameLabel.BackColor = Color.Transparent;
            this.SQLInstanceNameLabel.ForeColor = Color.FromArgb(70, 70, 70);
            this.SQLInstanceNameLabel.Location = new Point(11, 108);
            this.SQLInstanceNameLabel.Name = "SQLInstanceNameLabel";
            this.SQLInstanceNameLabel.Size = new Size(117, 23);
            this.SQLInstanceNameLabel.TabIndex = 59;
            this.SQLInstanceNameLabel.Text = "SQL Instance Name";
            this.SQLInstanceNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // SQLInstanceNameValue
            //
            this.SQLInstanceNameValue.BackColor = Color.Transparent;
            // The instance name also spans six columns, so its fixed 300-pixel box can run past
            // column 2 the same way the other text values do.
            GeneralDetailsTLP.SetColumnSpan(this.SQLInstanceNameValue, 6);
            this.SQLInstanceNameValue.ForeColor = Color.FromArgb(30, 30, 30);
            this.SQLInstanceNameValue.Location = new Point(171, 108);
            this.SQLInstanceNameValue.Name = "SQLInstanceNameValue";
            this.SQLInstanceNameValue.Size = new Size(300, 26);
            this.SQLInstanceNameValue.TabIndex = 60;
            this.SQLInstanceNameValue.Text = "SQL Instance Name";
            this.SQLInstanceNameValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // GeneralServerDetailsTitlePanel
            //
            GeneralServerDetailsTitlePanel.BackColor = Color.FromArgb(139, 156, 176);
            GeneralServerDetailsTitlePanel.Controls.Add(GeneralServerDetailsLabel);
            GeneralServerDetailsTitlePanel.Controls.Add(GeneralServerDetailsPictbox);
            GeneralServerDetailsTitlePanel.Location = new Point(0, 0);
            GeneralServerDetailsTitlePanel.Name = "GeneralServerDetailsTitlePanel";
            GeneralServerDetailsTitlePanel.Size = new Size(450, 22);
            GeneralServerDetailsTitlePanel.TabIndex = 0;
            GeneralServerDetailsTitlePanel.Paint += new PaintEventHandler(GeneralServerDetailsTitlePanel_Paint);
            //
            // GeneralServerDetailsLabel
            //
            GeneralServerDetailsLabel.BackColor = Color.Transparent;
            GeneralServerDetailsLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GeneralServerDetailsLabel.ForeColor = Color.FromArgb(40, 40, 40);
            // The title text starts at x 26, two pixels right of the 16-pixel icon, which covers x
            // 8 to 23. With zero margin the label fills the strip's full 22-pixel height, so
            // MiddleLeft centers the text vertically.
            GeneralServerDetailsLabel.Location = new Point(26, 0);
            GeneralServerDetailsLabel.Margin = new Padding(0);
            GeneralServerDetailsLabel.Name = "GeneralServerDetailsLabel";
            GeneralServerDetailsLabel.Size = new Size(135, 22);
            GeneralServerDetailsLabel.TabIndex = 2;
            GeneralServerDetailsLabel.Text = "Server Details";
            GeneralServerDetailsLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // GeneralServerDetailsPictbox
            //
            GeneralServerDetailsPictbox.BackColor = Color.Transparent;
            // InitialImage is the image a PictureBox shows while its main image is still loading;
            // this one is read from the form's resources under the given key and cast to Image.
            GeneralServerDetailsPictbox.InitialImage = ((Image)(resources.GetObject("GeneralServerDetailsPictbox.InitialImage")));
            // At (8,3) with a size of 16, the icon leaves 3 pixels above and below it in the
            // 22-pixel strip. CenterImage keeps the image centered in the box without scaling it.
            GeneralServerDetailsPictbox.Location = new Point(8, 3);
            GeneralServerDetailsPictbox.Margin = new Padding(0);
            GeneralServerDetailsPictbox.Name = "GeneralServerDetailsPictbox";
            GeneralServerDetailsPictbox.Size = new Size(16, 16);
            GeneralServerDetailsPictbox.SizeMode = PictureBoxSizeMode.CenterImage;
            GeneralServerDetailsPictbox.TabIndex = 0;
            GeneralServerDetailsPictbox.TabStop = false;
            //
            // ErrorPanel
            //
            ErrorPanel.Controls.Add(SQLErrorLabel);
            // The error view has the same 450 by 353 size and (0,0) origin as the display panel,
            // so when it is in front it covers the whole details area with one message.
            ErrorPanel.Location = new Point(0, 0);
            ErrorPanel.Name = "ErrorPanel";
            ErrorPanel.Size = new Size(450, 353);
            ErrorPanel.TabIndex = 5;
            //
            // SQLErrorLabel
            //
            SQLErrorLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // x 4 with width 442 leaves 4 pixels on each side of the 450-pixel panel, and
            // MiddleCenter centers the message horizontally. At y 75 the message sits in the upper
            // part of the panel, not at its vertical middle of 176.
            SQLErrorLabel.Location = new Point(4, 75);
            SQLErrorLabel.Name = "SQLErrorLabel";
            SQLErrorLabel.Size = new Size(442, 23);
            SQLErrorLabel.TabIndex = 0;
            SQLErrorLabel.Text = "SQL Details Not Available";
            SQLErrorLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // SQLDetailsPanel
            //
            SQLDetailsPanel.Controls.Add(StatisticsPanel);
            SQLDetailsPanel.Controls.Add(BufferDetailsPanel);
            SQLDetailsPanel.Controls.Add(MemoryDetailsPanel);
            SQLDetailsPanel.Controls.Add(LocksandLatchesDetailsPanel);
            SQLDetailsPanel.Location = new Point(0, 0);
            SQLDetailsPanel.Name = "SQLDetailsPanel";
            SQLDetailsPanel.Size = new Size(433, 603);
            SQLDetailsPanel.TabIndex = 4;
            //
            // StatisticsPanel
            //
            StatisticsPanel.Controls.Add(StatisticsTLP);
            StatisticsPanel.Controls.Add(StatisticsTitlePanel);
            StatisticsPanel.Location = new Point(0, 0);
            StatisticsPanel.Name = "StatisticsPanel";
            StatisticsPanel.Size = new Size(433, 158);
            StatisticsPanel.TabIndex = 7;
            //
            // StatisticsTLP
            //
            StatisticsTLP.BackColor = Color.Transparent;
            // The widths below give these column origins: 0, 8, 138, 209 and 300. Captions in
            // column 1 start at 8 + 3 = 11 and values in column 3 at 209 + 3 = 212, which match
            // the Location values below. Units go in column 4, which starts at x 300.
            StatisticsTLP.ColumnCount = 5;
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 71F));
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 91F));
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 184F));
            StatisticsTLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            // Each of the six statistics rows puts a caption in column 1, a value in column 3 and
            // a unit in column 4, from row 0 for active connections down to row 5 for
            // recompilations. Column 2 holds no control of its own and is used only by caption
            // spans.
            StatisticsTLP.Controls.Add(SQLRecompilationsValue, 3, 5);
            StatisticsTLP.Controls.Add(SQLRecompilationsLabel, 1, 5);
            StatisticsTLP.Controls.Add(SQLCompilationsValue, 3, 4);
            StatisticsTLP.Controls.Add(SQLCompilationsLabel, 1, 4);
            StatisticsTLP.Controls.Add(BatchRequestsLabel, 1, 3);
            StatisticsTLP.Controls.Add(BatchRequestsValue, 3, 3);
            StatisticsTLP.Controls.Add(LogoutsPersecLabel, 1, 2);
            StatisticsTLP.Controls.Add(LogoutsPersecValue, 3, 2);
            StatisticsTLP.Controls.Add(LoginsperSecLabel, 1, 1);
            StatisticsTLP.Controls.Add(LoginsPersecValue, 3, 1);
            StatisticsTLP.Controls.Add(ActiveDBConnectionsLabel, 1, 0);
            StatisticsTLP.Controls.Add(ActiveDBConnectionsValue, 3, 0);
            StatisticsTLP.Controls.Add(ActiveDBUnit, 4, 0);
            StatisticsTLP.Controls.Add(LoginsUnit, 4, 1);
            StatisticsTLP.Controls.Add(LogoutsUnit,4, 2);
            StatisticsTLP.Controls.Add(BatchRequestsUnit, 4, 3);
            StatisticsTLP.Controls.Add(SqlCompilationsUnit, 4, 4);
            StatisticsTLP.Controls.Add(SqlRecompilationsUnit, 4, 5);
            StatisticsTLP.Location = new Point(0, 22);
            StatisticsTLP.Name = "StatisticsTLP";
            StatisticsTLP.RowCount = 6;
            // Six 22-pixel rows start at y 0, 22, 44, 66, 88 and 110 and use 132 of the table's
            // 135 pixels. For example, the batch requests caption in row 3 sits at 66 + 3 = 69.
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //1
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //2
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //3
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //4
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //5
            StatisticsTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));  //6
            StatisticsTLP.Size = new Size(433, 135);
            StatisticsTLP.TabIndex = 2;
            // This table uses CellPaint like the general table, but it listens for MouseHover
            // instead of MouseEnter. Its handler therefore runs only after the pointer has rested
            // over the table's own surface.
            StatisticsTLP.CellPaint += new TableLayoutCellPaintEventHandler(StatisticsTLP_CellPaint);
            StatisticsTLP.MouseHover += new System.EventHandler(SQLDetails_MouseHover);
            //
            // SQLRecompilationsValue
            //
            SQLRecompilationsValue.AutoSize = true;
            SQLRecompilationsValue.BackColor = Color.Transparent;
            SQLRecompilationsValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLRecompilationsValue.ForeColor = Color.FromArgb(30, 30, 30);
            // Row 5 starts at 110, so the recompilations value sits at 113, level with its
            // caption. The value is placed by its cell, not by this Location.
            SQLRecompilationsValue.Location = new Point(212, 113);
            SQLRecompilationsValue.Margin = new Padding(3);
            SQLRecompilationsValue.Name = "SQLRecompilationsValue";
            SQLRecompilationsValue.Size = new Size(80, 19);
            SQLRecompilationsValue.TabIndex = 18;
            SQLRecompilationsValue.Text = "SQL Recompilations";
            //
            // SQLRecompilationsLabel
            //
            SQLRecompilationsLabel.AutoSize = true;
            SQLRecompilationsLabel.BackColor = Color.Transparent;
            // A two-column span lets the caption run from column 1 into column 2, x 8 to 209. The
            // caption needs it: starting at x 11 and 133 pixels wide, it ends at 144, past column
            // 1's end at 138.
            StatisticsTLP.SetColumnSpan(SQLRecompilationsLabel, 2);
            SQLRecompilationsLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLRecompilationsLabel.ForeColor = Color.FromArgb(70, 70, 70);
            SQLRecompilationsLabel.Location = new Point(11, 113);
            SQLRecompilationsLabel.Margin = new Padding(3);
            SQLRecompilationsLabel.Name = "SQLRecompilationsLabel";
            SQLRecompilationsLabel.Size = new Size(133, 13);
            SQLRecompilationsLabel.TabIndex = 7;
            SQLRecompilationsLabel.Text = "SQL Recompilations / Sec";
            //
            // SQLCompilationsValue
            //
            SQLCompilationsValue.AutoSize = true;
            SQLCompilationsValue.BackColor = Color.Transparent;
            SQLCompilationsValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLCompilationsValue.ForeColor = Color.FromArgb(30, 30, 30);
            SQLCompilationsValue.Location = new Point(212, 91);
            SQLCompilationsValue.Margin = new Padding(3);
            SQLCompilationsValue.Name = "SQLCompilationsValue";
            SQLCompilationsValue.Size = new Size(79, 16);
            SQLCompilationsValue.TabIndex = 17;
            SQLCompilationsValue.Text = "SQL Compilations";
            //
            // SQLCompilationsLabel
            //
            SQLCompilationsLabel.AutoSize = true;
            SQLCompilationsLabel.BackColor = Color.Transparent;
            // The compilations caption ends at 11 + 120 = 131, inside column 1, but it is given
            // the same span as the others, which leaves room if the text grows.
            StatisticsTLP.SetColumnSpan(SQLCompilationsLabel, 2);
            SQLCompilationsLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SQLCompilationsLabel.ForeColor = Color.FromArgb(70, 70, 70);
            SQLCompilationsLabel.Location = new Point(11, 91);
            SQLCompilationsLabel.Margin = new Padding(3);
            SQLCompilationsLabel.Name = "SQLCompilationsLabel";
            SQLCompilationsLabel.Size = new Size(120, 13);
            SQLCompilationsLabel.TabIndex = 6;
            SQLCompilationsLabel.Text = "SQL Compilations / Sec";
            //
            // BatchRequestsLabel
            //
            BatchRequestsLabel.AutoSize = true;
            BatchRequestsLabel.BackColor = Color.Transparent;
            StatisticsTLP.SetColumnSpan(BatchRequestsLabel, 2);
            BatchRequestsLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BatchRequestsLabel.ForeColor = Color.FromArgb(70, 70, 70);
            BatchRequestsLabel.Location = new Point(11, 69);
            BatchRequestsLabel.Margin = new Padding(3);
            BatchRequestsLabel.Name = "BatchRequestsLabel";
            BatchRequestsLabel.Size = new Size(113, 13);
            BatchRequestsLabel.TabIndex = 5;
            BatchRequestsLabel.Text = "Batch Requests / Sec";
            //
            // BatchRequestsValue
            //
            BatchRequestsValue.AutoSize = true;
            BatchRequestsValue.BackColor = Color.Transparent;
            BatchRequestsValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BatchRequestsValue.ForeColor = Color.FromArgb(30, 30, 30);
            BatchRequestsValue.Location = new Point(212, 69);
            BatchRequestsValue.Margin = new Padding(3);
            BatchRequestsValue.Name = "BatchRequestsValue";
            BatchRequestsValue.Size = new Size(68, 16);
            BatchRequestsValue.TabIndex = 16;
            BatchRequestsValue.Text = "Batch Requests / Sec";
            //
            // LogoutsPersecLabel
            //
            LogoutsPersecLabel.AutoSize = true;
            LogoutsPersecLabel.BackColor = Color.Transparent;
            LogoutsPersecLabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LogoutsPersecLabel.ForeColor = Color.FromArgb(70, 70, 70);
            // Row 2 starts at 44, so the logouts caption sits at 47. It has no column span: at 75
            // pixels wide from x 11 it ends at 86, well inside column 1, which ends at 138.
            LogoutsPersecLabel.Location = new Point(11, 47);
            LogoutsPersecLabel.Margin = new Padding(3);
            LogoutsPersecLabel.Name = "LogoutsPersecLabel";
            LogoutsPersecLabel.Size = new Size(75, 13);
            LogoutsPersecLabel.TabIndex = 4;
            LogoutsPersecLabel.Text = "Logouts / Sec";
            //
            // LogoutsPersecValue
            //
            LogoutsPersecValue.AutoSize = true;
            LogoutsPersecValue.BackColor = Color.Transparent;
            LogoutsPersecValue.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LogoutsPersecValue.ForeColor = Color.FromArgb(30, 30, 30);
            LogoutsPersecValue.Location = new Point(212, 47);
            LogoutsPersecValue.Margin = new Padding(3);
            LogoutsPersecValue.Name = "LogoutsPersecValue";
            LogoutsPersecValue.Size = new Size(81, 15);
            LogoutsPersecValue.TabIndex = 15;
            LogoutsPersecValue.Text = "Logouts / Sec";
            //
            // LoginsperSecLabel
            //
            LoginsperSecLabel.AutoSize = true;
            LoginsperSecLabel.BackColor = Color.Transparent;
            // The logins caption gets the same two-column span as the batch request, compilation
            // and recompilation captions, so its text may run from column 1 into the empty column
            // 2.
            StatisticsTLP.SetColumnSpan(LoginsperSecLabel, 2);
        }
    }
}
