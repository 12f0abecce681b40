/*
 * Builds a health report for one of two monitored SQL Server hosts, then shows it on screen,
 * prints it, saves it as a PDF or hands the PDF to an email dialog. The constructor picks the
 * server from the tree selection in the SQLMonitor object and copies that server's figures out of
 * its Hashtable into string arrays, which the drawing code reads later. The same sections are laid
 * out three ways: Render(XGraphics) paints the scrolling panel, Render(XGraphics, int) draws one
 * printed page per call, and ReportForServer writes A4 PDF pages with PdfSharp. Printing depends
 * on call order: each PrintPage event renders page pageref+1, that render sets noOfPages, and
 * pd_PrintPage compares the two to decide whether another page follows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SQLServerMonitor
{
    public partial class Sql_Health_Monitor_Report : Form
    {
        /// <summary>
        /// The monitor window the report was opened from. Only the second constructor reads it, for
        /// the tree selection, the configuration table, the two per-server figure tables, their
        /// database counts and their version strings.
        /// </summary>
        public SQLMonitor sqlObj;
        /// <summary>
        /// noOfPages is set by the on-screen Render, and by the printed layout as each page is
        /// printed, which the print handler reads.
        /// </summary>
        public int noOfPages = 0;
        /// <summary>
        /// Zero-based index of the page being printed. pd_PrintPage draws page pageref+1 and moves
        /// it forward while pages remain. After the last page it sets it back to 0, so a later
        /// print job starts again at page one.
        /// </summary>
        public int pageref = 0;
        /// <summary>
        /// Tested by the on-screen Render before it recomputes noOfPages. It starts true and Render
        /// sets it true again, so the page count is worked out on every paint of the panel.
        /// </summary>
        bool noOfPagesBool = true;
        /// <summary>
        /// Upper-cased machine name of the chosen server, taken from the configuration table.
        /// Together with the instance name it forms the snapshot title and the start of both PDF
        /// file names.
        /// </summary>
        String serverName = "";
        /// <summary>
        /// Upper-cased instance name of the chosen server. The constructor turns an empty name into
        /// DEFAULT, so titles and file names read NAME(DEFAULT) rather than NAME().
        /// </summary>
        String serverInstanceName = "";
        /// <summary>
        /// Version text of the chosen server. All three layouts compare it, ignoring case, with Not
        /// Available. On a match they skip the session, buffer, memory and lock sections and draw a
        /// single notice instead.
        /// </summary>
        String sqlVersion = "";
        /// <summary>
        /// Session counter values, in the order of SqlSessionArray. Both Render methods and
        /// ReportForServer index this array with the counter of their session loop.
        /// </summary>
        String[] statsParams;
        /// <summary>
        /// Memory counter values, in the order of MemoryArray and memoryParamsUnitArray.
        /// </summary>
        String[] memParams;
        /// <summary>
        /// Lock and latch values, in the order of LockLatchesArray and LocksLatchesUnitArray.
        /// </summary>
        String[] lockParams;
        /// <summary>
        /// One row per database with six columns: name, active transactions, size, log used, log
        /// cache hit ratio and transactions per second. The first dimension equals databaseCount,
        /// or 0 when that count is negative.
        /// </summary>
        String[,] dbParams;
        /// <summary>
        /// Figures of the chosen server, keyed by name. It stays null when neither server matches
        /// the selection, and the constructor's first lookup then throws into its empty catch. The
        /// drawing methods read its ServicesList entry each time they run.
        /// </summary>
        Hashtable sqlHash = null;
        /// <summary>
        /// Number of database rows, taken as the stored DBCount minus one. For example, a stored 5
        /// gives 4 rows, read from keys DB0 to DB3. A value of zero or less makes every layout
        /// print Databases Not Available.
        /// </summary>
        int databaseCount = 0;
        /// <summary>
        /// Snapshot time on a 12-hour clock with an AM/PM marker and hyphens between its parts. It
        /// appears under the report title and inside both saved file names. The second constructor
        /// stamps it again when the report is created.
        /// </summary>
        String currentTimeForHeader = string.Format("{0:yyyy-MM-dd hh-mm-ss tt}", DateTime.Now);

        /// <summary>
        /// Family name of the system default font. Every XFont in the three layouts is built from
        /// it, and only the size changes between headings and content.
        /// </summary>
        String facename = SystemFonts.DefaultFont.FontFamily.ToString();
        /// <summary>
        /// Row labels of the server section. The loops run over this array's length, so
        /// generalParamsValueArray and generalParamsUnitArray must hold at least as many entries,
        /// in the same order.
        /// </summary>
        String[] GeneralServerParamsArray = {"Server Name","Operating System","IP Address","SQL Server Version",
                                                "CPU Utilization", "Memory Utilization", "Free Memory", "Total Memory",
                                                "DiskSpace Utilization","Free Disk Space", "Total Disk Space", "Disk Reads",
                                                "Disk Writes", "Network Rx", "Network Tx"};

        /// <summary>
        /// Labels of the session section. The loops index statsParams and sessionParamsUnitArray
        /// with the same counter, so all three arrays must keep six entries in matching order.
        /// </summary>
        String[] SqlSessionArray = {"Active Database Connections", "Logins / sec", "Logouts / sec", "Batch Requests / sec ",
                                       "SQL Compilations / sec ", "SQL Recompilations / sec"};
        /// <summary>
        /// Labels of the buffer section, paired by index with bufferParamsValueArray and
        /// bufferParamsUnitArray; there are seven rows.
        /// </summary>
        String[] SqlBufferArray = {"Buffer Cache Hit Ratio", "Checkpoint Pages / sec", "Lazy Writes / sec", "Page Reads / sec ",
                                      "Page Writes / sec", "Total Pages", "Free Pages"};
        /// <summary>
        /// Labels of the memory section, paired by index with memParams and memoryParamsUnitArray;
        /// there are six rows.
        /// </summary>
        String[] MemoryArray = {"Granted Workspace Memory", "Maximum Workspace Memory", "Optimizer Memory", "SQL Cache Memory",
                                   "Target Server Memory", "Total Server Memory"};
        /// <summary>
        /// Labels of the lock and latch section, paired by index with lockParams and
        /// LocksLatchesUnitArray; there are four rows.
        /// </summary>
        String[] LockLatchesArray = {"Deadlocks / sec", "Lock Waits / sec", "Latch Waits / sec", "Avg Latch Wait Time"};

        /// <summary>
        /// Values of the server section. The constructor replaces this array with one built by
        /// Values, and then stores sqlVersion in slot 3.
        /// </summary>
        string[] generalParamsValueArray = new string[15];
        /// <summary>
        /// Buffer values. The constructor replaces this array with the seven figures read for
        /// SqlBufferArray.
        /// </summary>
        string[] bufferParamsValueArray = new string[7];

        /// <summary>
        /// Unit column of the server rows, drawn at 127 mm beside each value. The empty strings
        /// leave the unit cell blank on the name, operating system, address and version rows.
        /// </summary>
        string[] generalParamsUnitArray = {"","","","","%","%","GB","GB","%","GB","GB","bytes/sec","bytes/sec","bytes/sec","bytes/sec"};
        /// <summary>
        /// Units of the six session rows, matched by index.
        /// </summary>
        string[] sessionParamsUnitArray = {"nos.","nos.","nos.","nos.","nos.","nos."};
        /// <summary>
        /// Units of the seven buffer rows. The hit ratio is in percent, and the two page totals are
        /// in pages.
        /// </summary>
        string[] bufferParamsUnitArray = {"%","Pages","nos.","nos.","nos.","Pages","Pages"};
        /// <summary>
        /// Units of the six memory rows, a mix of MB and KB that follows the order of MemoryArray.
        /// </summary>
        string[] memoryParamsUnitArray = {"MB","MB","KB","KB","MB","MB"};
        /// <summary>
        /// Units of the four lock rows. The last is milliseconds, for the average latch wait.
        /// </summary>
        string[] LocksLatchesUnitArray = {"nos.","nos.","nos.","ms"};

        /// <summary>
        /// Builds only the controls. The report fields keep their initial values, so sqlHash and
        /// the counter arrays stay null.
        /// </summary>
        public Sql_Health_Monitor_Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the figures the report shows at construction time. Counter values are copied into
        /// string arrays here, while the services list is still read from sqlHash whenever a layout
        /// is drawn. Any exception inside the try is swallowed, which leaves the remaining fields
        /// at whatever they held at that point.
        /// </summary>
        public Sql_Health_Monitor_Report(SQLMonitor sqlobject)
        {
            try
            {
                Focus();
                sqlObj = sqlobject;
                // Stamps the time again, so the header and file names show when this report was
                // created.
                currentTimeForHeader = string.Format("{0:yyyy-MM-dd hh-mm-ss tt}", DateTime.Now);
                // Level 0 means a root node is selected, so its own text and tag are matched
                // against the configured machine names. For any other node, the same tests run
                // against the node's parent.
                if (sqlObj.MainTreeView.SelectedNode.Level == 0)
                {
                    // Server 1 is chosen only if all four hold: its node exists, the selected
                    // node's tag equals 11 ignoring case, the node text equals the configured
                    // machine name ignoring case, and its figures table is not null.
                    if ((sqlObj.sql1Node != null) && String.Equals(sqlObj.MainTreeView.SelectedNode.Tag.ToString(), "11", StringComparison.OrdinalIgnoreCase) && (string.Compare(sqlObj.MainTreeView.SelectedNode.Text, sqlObj.ConfigHash["Server1_MachineName"].ToString(), true) == 0) && (sqlObj.Sql1Hash != null))
                    {
                        serverName = sqlObj.ConfigHash["Server1_MachineName"].ToString().ToUpper();
                        serverInstanceName = sqlObj.ConfigHash["Server1_InstanceName"].ToString().ToUpper();
                        sqlHash = sqlObj.Sql1Hash;
                        databaseCount = sqlObj.Sql1.DBCount;
                        sqlVersion = sqlObj.sqlVersion1;
                    }
                    else if ((sqlObj.sql2Node != null) && (string.Compare(sqlObj.MainTreeView.SelectedNode.Text, sqlObj.ConfigHash["Server2_MachineName"].ToString(), true) == 0) && (sqlObj.Sql2Hash != null))
                    {
                        // Server 2 needs no tag match, only its node, a case-insensitive name
                        // match and a figures table. If neither branch matches, every field keeps
                        // its default and sqlHash stays null.
                        serverName = sqlObj.ConfigHash["Server2_MachineName"].ToString().ToUpper();
                        serverInstanceName = sqlObj.ConfigHash["Server2_InstanceName"].ToString().ToUpper();
                        sqlHash = sqlObj.Sql2Hash;
                        databaseCount = sqlObj.Sql2.DBCount;
                        sqlVersion = sqlObj.sqlVersion2;
                    }
                }
                else
                {

                    // Same tests as the root branch, applied to the parent node, so selecting an
                    // entry under a server produces that server's report.
                    if ((sqlObj.sql1Node != null) && (string.Compare(sqlObj.MainTreeView.SelectedNode.Parent.Text, sqlObj.ConfigHash["Server1_MachineName"].ToString(), true) == 0) && (String.Equals(sqlObj.MainTreeView.SelectedNode.Parent.Tag.ToString(), "11", StringComparison.OrdinalIgnoreCase)) && (sqlObj.Sql1Hash != null))
                    {
                        sqlHash = sqlObj.Sql1Hash;
                        serverName = sqlObj.ConfigHash["Server1_MachineName"].ToString().ToUpper();
                        serverInstanceName = sqlObj.ConfigHash["Server1_InstanceName"].ToString().ToUpper();
                        databaseCount = sqlObj.Sql1.DBCount;
                        sqlVersion = sqlObj.sqlVersion1;
                    }
                    else if ((sqlObj.sql2Node != null) && (string.Compare(sqlObj.MainTreeView.SelectedNode.Parent.Text, sqlObj.ConfigHash["Server2_MachineName"].ToString(), true) == 0) && (sqlObj.Sql2Hash != null))
                    {
                        // Same assignments as the server 1 branch above, taken from the server 2
                        // fields and configuration keys.
                        sqlHash = sqlObj.Sql2Hash;
                        serverName = sqlObj.ConfigHash["Server2_MachineName"].ToString().ToUpper();
                        serverInstanceName = sqlObj.ConfigHash["Server2_InstanceName"].ToString().ToUpper();
                        databaseCount = sqlObj.Sql2.DBCount;
                        sqlVersion = sqlObj.sqlVersion2;
                    }
                }
                // Convert.ToInt32 returns 0 for a missing DBCount, which gives -1 here. Math.Max
                // below turns that into an empty table, and the layouts treat it as no databases.
                databaseCount = Convert.ToInt32(sqlHash["DBCount"]) - 1;
                // Comparing with the empty string matches only an empty instance name, so a
                // default instance is shown as DEFAULT.
                if (string.Compare(serverInstanceName, "", true) == 0)
                {
                    serverInstanceName = "DEFAULT";
                }
                // The figures are read from the selected server's table, sqlHash, under the keys
                // AddToDetailsHash stored them with. Each slot here lines up with the label at the
                // same index in GeneralServerParamsArray and the unit in generalParamsUnitArray.
                generalParamsValueArray = Values("ServerName", "OSName", "IPAddress", "SQLVersion", "CPU", "MemoryUsage",
                    "FreeMemory", "TotalMemory", "DiskUsage", "FreeDiskspace", "TotalDiskspace", "DiskReads", "DiskWrites",
                    "NetworkRX", "NetworkTX");
                // The version comes from the per-server field. Render compares it with "Not
                // Available" to decide whether the SQL counter sections are drawn at all.
                generalParamsValueArray[3] = sqlVersion;

                // Seven values read in the order of SqlBufferArray and bufferParamsUnitArray. A
                // key missing from sqlHash yields an empty string, so that row still shows its
                // label and unit with a blank value.
                bufferParamsValueArray = Values("BufferCacheHitRatio", "CheckpointPages", "LazyWrites", "PageReads",
                    "PageWrites", "TotalPages", "FreePages");

                // Render reads these by the same index as SqlSessionArray, MemoryArray and
                // LockLatchesArray.
                statsParams = Values("ActiveDBConnections", "Logins", "Logouts", "BatchRequests", "SQLCompilations", "SQLRecompilations");
                // Six memory values, in the order of MemoryArray and memoryParamsUnitArray.
                memParams = Values("GrantedWorkspace", "MaxWorkspace", "OptimizerMemory", "SQLCacheMemory", "TargetServerMemory", "TotalServerMemory");
                // Four lock and latch values, in the order of LockLatchesArray.
                lockParams = Values("Deadlocks", "LockWaits", "LatchWaits", "AvgLatchWaitTime");

                // One row a database, in the report's six columns: name, active transactions,
                // size, log used, log cache hit ratio and transactions per second.
                dbParams = new string[Math.Max(databaseCount, 0), 6];
                // Keys are built from the row index. For example, row 2 reads DB2_Name,
                // DB2_ActiveTransactions, DB2_DatabaseSize, DB2_LogUsed, DB2_LogCacheHitRatio and
                // DB2_TransactionsPersec into columns 0 to 5. That is the order in which every
                // layout draws them.
                for (int dbCounter = 0; dbCounter < databaseCount; dbCounter++)
                {
                    string[] row = Values("DB" + dbCounter + "_Name", "DB" + dbCounter + "_ActiveTransactions", "DB" + dbCounter + "_DatabaseSize",
                        "DB" + dbCounter + "_LogUsed", "DB" + dbCounter + "_LogCacheHitRatio", "DB" + dbCounter + "_TransactionsPersec");
                    for (int column = 0; column < row.Length; column++)
                    {
                        dbParams[dbCounter, column] = row[column];
                    }
                }
            }
            catch { }
            // Runs after the try, so the controls are built even when reading the figures failed.
            InitializeComponent();
        }

        /// <summary>
        /// Looks up each key in sqlHash and converts it with Convert.ToString. Hashtable returns
        /// null for a missing key, and Convert.ToString turns that null into an empty string. The
        /// result keeps the order of the keys, which the label and unit arrays depend on. A null
        /// sqlHash throws here.
        /// </summary>
        private string[] Values(params string[] keys)
        {
            return keys.Select(key => Convert.ToString(sqlHash[key])).ToArray();
        }

        private void Sql_Health_Monitor_Report_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a uniform 150-gray line across the width of the report panel at y 69. Both
        /// gradient stops use the same colour, so the line has no visible gradient.
        /// </summary>
        private void form_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            System.Drawing.Drawing2D.LinearGradientBrush lineBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.Bounds, Color.FromArgb(150, 150, 150), Color.FromArgb(150, 150, 150), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            Pen gradPen = new Pen(lineBrush);
            g.DrawLine(gradPen, new Point(0, 69), new Point(sqlReportPanel.Width, 69));
            // The pen and brush hold GDI+ resources, so both are disposed as soon as the line is
            // drawn.
            gradPen.Dispose();
            lineBrush.Dispose();
            e.Graphics.TranslateTransform(sqlReportPanel.AutoScrollPosition.X, sqlReportPanel.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Paints the report onto the scrolling panel on every Paint event, so the layout is drawn
        /// again each time the panel is scrolled or uncovered.
        /// </summary>
        private void sqlReportPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // AutoScrollPosition is zero or negative, so shifting by it moves the drawing up and
            // left as the panel scrolls, while Render keeps working in document coordinates from
            // the top.
            e.Graphics.TranslateTransform(sqlReportPanel.AutoScrollPosition.X, sqlReportPanel.AutoScrollPosition.Y);
            // Wraps the GDI+ surface in a PdfSharp XGraphics, so Render can use the same drawing
            // calls as the PDF path. 800 by 1700 is the page size handed to PdfSharp for that
            // surface.
            XGraphics curgfx = XGraphics.FromGraphics(e.Graphics, new PdfSharp.Drawing.XSize(800, 1700));
            Render(curgfx);
        }

        /// <summary>
        /// Draws the whole report as one tall page and tracks the y position in millimetres in
        /// height. Each row adds 8, each gap between sections adds 15, and each section title adds
        /// 1 or 2. The final height sizes the panel's scroll area and gives noOfPages. Any
        /// exception, such as a missing services list, closes the form.
        /// </summary>
        public void Render(XGraphics curgfx)
        {
            try
            {
                // Unicode encoding with default embedding for every font. This screen layout uses
                // sizes 20, 18 and 14, larger than the 16, 12 and 10 that ReportForServer uses on
                // its A4 page.
                XPdfFontOptions fntOptions = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
                XFont headerFont = new XFont(facename, 20, XFontStyle.Regular, fntOptions);
                XFont midHeaderFont = new XFont(facename, 18, XFontStyle.Regular, fntOptions);
                XFont contFont = new XFont(facename, 14, XFontStyle.Regular, fntOptions);
                XFont dateFont = new XFont(facename, 14, XFontStyle.Regular, fntOptions);
                XBrush myBrush = new XSolidBrush(XColor.FromArgb(0, 230, 230, 230));

                // Header band across the top 20 mm and 210 mm wide, with the logo at 10 mm and the
                // title and snapshot time starting at 205 mm.
                curgfx.DrawRectangle(myBrush, XUnit.FromMillimeter(0), XUnit.FromMillimeter(0), XUnit.FromMillimeter(210), XUnit.FromMillimeter(20));

                curgfx.DrawImage(Properties.Resources.freetoolslogo, XUnit.FromMillimeter(10), XUnit.FromMillimeter(1));
                curgfx.DrawString("SQL Health Monitor", headerFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(205), XUnit.FromMillimeter(10));
                curgfx.DrawString(currentTimeForHeader, dateFont, XBrushes.Gray, XUnit.FromMillimeter(205), XUnit.FromMillimeter(16));
                curgfx.DrawString("Snapshot : ", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(10), XUnit.FromMillimeter(28));
                // The snapshot title reads SERVER(INSTANCE) at 40 mm, beside the Snapshot label at
                // 10 mm.
                curgfx.DrawString(serverName + "(" + serverInstanceName + ")", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(40), XUnit.FromMillimeter(28));
                curgfx.DrawString("Server Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(38));


                // height is the running y position in millimetres. The 15 server rows at 8 mm each
                // take it from 40 to 160, and the 15 mm gap then brings it to 175.
                int height = 40;
                for (int generalParamsCounter = 0; generalParamsCounter < GeneralServerParamsArray.Length; generalParamsCounter++)
                {
                    height = height + 8;
                    curgfx.DrawString(GeneralServerParamsArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    // The value is drawn at 105 mm and the unit at 127 mm. All three arrays share
                    // one index, so the labels, values and units must stay the same length.
                    curgfx.DrawString(generalParamsValueArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                    curgfx.DrawString(generalParamsUnitArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                }
                height = height + 15;

                // When sqlVersion is Not Available, the four counter sections are replaced by one
                // notice and statsParams, memParams and lockParams are not read.
                if (!String.Equals(sqlVersion, "Not Available", StringComparison.OrdinalIgnoreCase))
                {
                    curgfx.DrawString("SQL Session Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 2;
                    // The session title adds 2, then six rows of 8 take height from 177 to 225.
                    for (int sqlSessionCounter = 0; sqlSessionCounter < SqlSessionArray.Length; sqlSessionCounter++)
                    {
                        height = height + 8;
                        curgfx.DrawString(SqlSessionArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(statsParams[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(sessionParamsUnitArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }
                    height = height + 15;

                    curgfx.DrawString("SQL Buffer Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // The buffer title adds 1, then seven rows of 8 take height from 241 to 297.
                    for (int sqlBufferCounter = 0; sqlBufferCounter < SqlBufferArray.Length; sqlBufferCounter++)
                    {
                        height = height + 8;
                        curgfx.DrawString(SqlBufferArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(bufferParamsValueArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(bufferParamsUnitArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }

                    height = height + 15;
                    curgfx.DrawString("SQL Memory Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 2;
                    // The memory title adds 2, then six rows of 8 take height from 314 to 362.
                    for (int sqlMemCounter = 0; sqlMemCounter < MemoryArray.Length; sqlMemCounter++)
                    {
                        height = height + 8;
                        curgfx.DrawString(MemoryArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(memParams[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(memoryParamsUnitArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));

                    }
                    height = height + 15;
                    curgfx.DrawString("Locks and Latches", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // The lock rows land at 386, 394, 402 and 410. So with every SQL section
                    // present, the counters end at 410 mm, and the gap that follows brings height
                    // to 425.
                    for (int sqlLockLatchesCounter = 0; sqlLockLatchesCounter < LockLatchesArray.Length; sqlLockLatchesCounter++)
                    {
                        height = height + 8;
                        curgfx.DrawString(LockLatchesArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(lockParams[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(LocksLatchesUnitArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }

                }
                else
                {
                    // Without SQL details, the notice sits at 175 mm, and the 2 mm step plus the
                    // 15 mm gap start the services at 192.
                    curgfx.DrawString("SQL Details Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 2;
                }
                height = height + 15;

                // The services list is read from sqlHash on every paint. Each entry is a Hashtable
                // with Name, DisplayName and State. If the key is missing, the cast yields null
                // and Count throws, which closes the form through the catch.
                List<Hashtable> sqlServicesList = (List<Hashtable>)sqlHash["ServicesList"];

                if (sqlServicesList.Count > 0)
                {
                    curgfx.DrawString("SQL Services", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 15;

                    // The headings sit 15 mm below the section title, with Service Name at 10 mm,
                    // Display Name at 110 mm and State at 240 mm.
                    curgfx.DrawString("Service Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Display Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(110), XUnit.FromMillimeter(height));
                    curgfx.DrawString("State", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(240), XUnit.FromMillimeter(height));
                    height = height + 2;

                    for (int serviceCounter = 0; serviceCounter < sqlServicesList.Count; serviceCounter++)
                    {
                        height = height + 8;
                        Hashtable currentService = sqlServicesList.ElementAt(serviceCounter);
                        // ToString on a field a service lacks throws, and that ends this paint
                        // through the catch.
                        curgfx.DrawString(currentService["Name"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(currentService["DisplayName"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(currentService["State"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(239), XUnit.FromMillimeter(height));
                    }
                    height = height + 15;
                }
                else
                {
                    curgfx.DrawString("SQL Services Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 15;
                }

                // databaseCount comes from the constructor. Zero or less prints the not-available
                // line instead of the table.
                if (databaseCount > 0)
                {
                    curgfx.DrawString("Databases Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 15;
                    curgfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Active ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(70), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(110), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Log Files", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(150), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Log cache", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(190), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Transactions", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(230), XUnit.FromMillimeter(height));
                    height = height + 8;
                    curgfx.DrawString("Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(12), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Transactions ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(65), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Size", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                    curgfx.DrawString("used", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(154), XUnit.FromMillimeter(height));
                    curgfx.DrawString("Hit Ratio", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(191), XUnit.FromMillimeter(height));
                    curgfx.DrawString("per sec", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(235), XUnit.FromMillimeter(height));
                    height = height + 8;
                    curgfx.DrawString("(nos.) ", contFont, XBrushes.Black, XUnit.FromMillimeter(72), XUnit.FromMillimeter(height));
                    curgfx.DrawString("(MB)", contFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                    curgfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(155), XUnit.FromMillimeter(height));
                    curgfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(196), XUnit.FromMillimeter(height));
                    curgfx.DrawString("(nos.)", contFont, XBrushes.Black, XUnit.FromMillimeter(238), XUnit.FromMillimeter(height));

                    height = height + 2;

                    // dbParams is null only when the constructor stopped before creating it.
                    // Otherwise its first dimension equals databaseCount, so the loop stays in
                    // range.
                    if (dbParams != null)
                    {
                        for (int dbCounter = 0; dbCounter < databaseCount; dbCounter++)
                        {
                            height = height + 8;

                            curgfx.DrawString(dbParams[dbCounter, 0], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(dbParams[dbCounter, 1], contFont, XBrushes.Black, XUnit.FromMillimeter(75), XUnit.FromMillimeter(height));
                            curgfx.DrawString(dbParams[dbCounter, 2], contFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                            curgfx.DrawString(dbParams[dbCounter, 3], contFont, XBrushes.Black, XUnit.FromMillimeter(156), XUnit.FromMillimeter(height));
                            curgfx.DrawString(dbParams[dbCounter, 4], contFont, XBrushes.Black, XUnit.FromMillimeter(198), XUnit.FromMillimeter(height));
                            curgfx.DrawString(dbParams[dbCounter, 5], contFont, XBrushes.Black, XUnit.FromMillimeter(240), XUnit.FromMillimeter(height));
                        }
                        height = height + 15;
                    }
                }
                else
                {
                    curgfx.DrawString("Databases Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 10;
                }

                // Rounds the final height up to whole 375 mm pages. A height of 450 gives 450 /
                // 375 = 1 with remainder 75, so two pages, while exactly 750 gives two pages with
                // no remainder.
                if (noOfPagesBool)
                {

                    if ((height % 375) == 0)
                    {
                        noOfPages = height / 375;
                    }
                    else
                    {
                        noOfPages = (height / 375) + 1;
                    }
                    noOfPagesBool = true;
                }
                // The scroll area is made three times the final height, so a layout ending at 450
                // becomes 1350 units tall. Because this runs on every paint, the scroll range
                // follows whatever length was last drawn.
                sqlReportPanel.AutoScrollMinSize = new Size(500, height * 3);
            }
            catch(Exception ) { this.Close(); }
        }
        /// <summary>
        /// Runs the same layout as the on-screen Render for every page, but draws an element only
        /// when tempPageNO equals PageNO. Each call therefore repeats the full pass to find where
        /// page PageNO begins. From the lock section on, a height of 375 or more before an element
        /// moves to the next page and restarts at 20 mm. noOfPages ends up as the last page
        /// reached, whichever page was drawn.
        /// </summary>
        public void Render(XGraphics curgfx, int PageNO)
        {
            try
            {
                XPdfFontOptions fntOptions = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
                XFont headerFont = new XFont(facename, 20, XFontStyle.Regular, fntOptions);
                XFont midHeaderFont = new XFont(facename, 18, XFontStyle.Regular, fntOptions);
                XFont contFont = new XFont(facename, 14, XFontStyle.Regular, fntOptions);
                XFont dateFont = new XFont(facename, 14, XFontStyle.Regular, fntOptions);
                XBrush myBrush = new XSolidBrush(XColor.FromArgb(0, 230, 230, 230));
                XBrush myBlackBrush = new XSolidBrush(XColor.FromArgb(1, 0, 0, 0));


                // The header band, logo, title and time appear only on the first page.
                if (PageNO == 1)
                {
                    curgfx.DrawRectangle(myBrush, XUnit.FromMillimeter(0), XUnit.FromMillimeter(0), XUnit.FromMillimeter(210), XUnit.FromMillimeter(20));

                    curgfx.DrawImage(Properties.Resources.freetoolslogo, XUnit.FromMillimeter(10), XUnit.FromMillimeter(1));
                    curgfx.DrawString("SQL Health Monitor", headerFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(205), XUnit.FromMillimeter(10));
                    curgfx.DrawString(currentTimeForHeader, dateFont, XBrushes.Gray, XUnit.FromMillimeter(205), XUnit.FromMillimeter(16));
                }

                // The snapshot title and the Server Details heading are drawn on the first page
                // only.
                if (PageNO == 1)
                {
                    curgfx.DrawString("Snapshot : ", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(10), XUnit.FromMillimeter(28));
                    curgfx.DrawString(serverName + "(" + serverInstanceName + ")", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(40), XUnit.FromMillimeter(28));
                    curgfx.DrawString("Server Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(38));
                }

                // tempPageNO counts pages during the pass. The sections before the locks never
                // test for a break, because their rows end at 362 mm on page 1.
                int height = 40;
                int tempPageNO = 1;
                for (int generalParamsCounter = 0; generalParamsCounter < GeneralServerParamsArray.Length; generalParamsCounter++)
                {
                    height = height + 8;

                    // tempPageNO is still 1 here, so the server rows are drawn only when page 1 is
                    // requested.
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString(GeneralServerParamsArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString(generalParamsValueArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        curgfx.DrawString(generalParamsUnitArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }
                }

                height = height + 15;

                if (!String.Equals(sqlVersion, "Not Available", StringComparison.OrdinalIgnoreCase))
                {
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("SQL Session Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 2;
                    for (int sqlSessionCounter = 0; sqlSessionCounter < SqlSessionArray.Length; sqlSessionCounter++)
                    {
                        height = height + 8;
                        if (tempPageNO == PageNO)
                        {
                            curgfx.DrawString(SqlSessionArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(statsParams[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                            curgfx.DrawString(sessionParamsUnitArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                        }
                    }
                    height = height + 15;

                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("SQL Buffer Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 1;
                    for (int sqlBufferCounter = 0; sqlBufferCounter < SqlBufferArray.Length; sqlBufferCounter++)
                    {
                        height = height + 8;
                        if (tempPageNO == PageNO)
                        {
                            curgfx.DrawString(SqlBufferArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(bufferParamsValueArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                            curgfx.DrawString(bufferParamsUnitArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                        }
                    }
                    height = height + 15;

                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("SQL Memory Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 2;
                    for (int sqlMemCounter = 0; sqlMemCounter < MemoryArray.Length; sqlMemCounter++)
                    {
                        height = height + 8;
                        if (tempPageNO == PageNO)
                        {
                            curgfx.DrawString(MemoryArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(memParams[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                            curgfx.DrawString(memoryParamsUnitArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                        }
                    }
                    height = height + 15;

                    // With all SQL sections present, height is 377 here, so the lock section
                    // always moves to page 2. Its title is drawn at 20 mm and its rows at 29, 37,
                    // 45 and 53.
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Locks and Latches", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 1;
                    for (int sqlLockLatchesCounter = 0; sqlLockLatchesCounter < LockLatchesArray.Length; sqlLockLatchesCounter++)
                    {
                        height = height + 8;
                        // Each lock row is checked after its 8 mm step, so a row that would land
                        // at 375 or beyond is drawn at 20 mm on the next page instead.
                        if (height >= 375)
                        {
                            height = 20;
                            tempPageNO++;
                        }
                        if (tempPageNO == PageNO)
                        {
                            curgfx.DrawString(LockLatchesArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(lockParams[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                            curgfx.DrawString(LocksLatchesUnitArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                        }
                    }

                }
                else
                {
                    // At this point tempPageNO is still 1, so it appears only on page 1.
                    if (tempPageNO == PageNO)
                        curgfx.DrawString("SQL Details Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 2;
                }
                // After the lock rows on page 2, height becomes 68 here. Without SQL details it is
                // 192, still on page 1.
                height = height + 15;

                // Same services list as the on-screen layout, read from sqlHash on every page's
                // pass. A missing list throws and closes the form.
                List<Hashtable> sqlServicesList = (List<Hashtable>)sqlHash["ServicesList"];

                if (sqlServicesList.Count > 0)
                {
                    // The title, the headings and each service row test for a break separately, so
                    // a long list carries on across as many pages as it needs.
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("SQL Services", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 15;
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Service Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Display Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(110), XUnit.FromMillimeter(height));
                        curgfx.DrawString("State", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(240), XUnit.FromMillimeter(height));
                    }
                    height = height + 2;

                    for (int serviceCounter = 0; serviceCounter < sqlServicesList.Count; serviceCounter++)
                    {
                        height = height + 8;
                        Hashtable currentService = sqlServicesList.ElementAt(serviceCounter);
                        // The 8 mm step is added before the test, so the first row on a new page
                        // lands at 20 mm rather than 28.
                        if (height >= 375)
                        {
                            height = 20;
                            tempPageNO++;
                        }
                        if (tempPageNO == PageNO)
                        {
                            curgfx.DrawString(currentService["Name"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            curgfx.DrawString(currentService["DisplayName"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                            curgfx.DrawString(currentService["State"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(239), XUnit.FromMillimeter(height));
                        }
                    }
                    height = height + 15;
                }
                else
                {
                    // The notice also moves to a new page when height has already reached 375.
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("SQL Services Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 15;
                }

                if (databaseCount > 0)
                {

                    // The title, both heading lines and the unit line each test for a break before
                    // being drawn, so the table heading can be split across two pages.
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Databases Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 15;

                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Active ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(70), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(110), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Log Files", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(150), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Log cache", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(190), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Transactions", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(230), XUnit.FromMillimeter(height));
                    }
                    height = height + 8;

                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(12), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Transactions ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(65), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Size", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                        curgfx.DrawString("used", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(154), XUnit.FromMillimeter(height));
                        curgfx.DrawString("Hit Ratio", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(191), XUnit.FromMillimeter(height));
                        curgfx.DrawString("per sec", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(235), XUnit.FromMillimeter(height));
                    }
                    height = height + 8;

                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("(nos.) ", contFont, XBrushes.Black, XUnit.FromMillimeter(72), XUnit.FromMillimeter(height));
                        curgfx.DrawString("(MB)", contFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                        curgfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(155), XUnit.FromMillimeter(height));
                        curgfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(196), XUnit.FromMillimeter(height));
                        curgfx.DrawString("(nos.)", contFont, XBrushes.Black, XUnit.FromMillimeter(238), XUnit.FromMillimeter(height));
                    }
                    height = height + 2;

                    // The break test sits inside the dbParams check. When dbParams is null, height
                    // still grows by 8 per row but tempPageNO does not change.
                    for (int dbCounter = 0; dbCounter < databaseCount; dbCounter++)
                    {
                        height = height + 8;
                        if (dbParams != null)
                        {

                            if (height >= 375)
                            {
                                height = 20;
                                tempPageNO++;
                            }
                            if (tempPageNO == PageNO)
                            {
                                curgfx.DrawString(dbParams[dbCounter, 0], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                                curgfx.DrawString(dbParams[dbCounter, 1], contFont, XBrushes.Black, XUnit.FromMillimeter(75), XUnit.FromMillimeter(height));
                                curgfx.DrawString(dbParams[dbCounter, 2], contFont, XBrushes.Black, XUnit.FromMillimeter(114), XUnit.FromMillimeter(height));
                                curgfx.DrawString(dbParams[dbCounter, 3], contFont, XBrushes.Black, XUnit.FromMillimeter(156), XUnit.FromMillimeter(height));
                                curgfx.DrawString(dbParams[dbCounter, 4], contFont, XBrushes.Black, XUnit.FromMillimeter(198), XUnit.FromMillimeter(height));
                                curgfx.DrawString(dbParams[dbCounter, 5], contFont, XBrushes.Black, XUnit.FromMillimeter(240), XUnit.FromMillimeter(height));
                            }
                        }
                    }
                    height = height + 15;
                }
                else
                {
                    // The notice follows the same break rule as the other single lines.
                    if (height >= 375)
                    {
                        height = 20;
                        tempPageNO++;
                    }
                    if (tempPageNO == PageNO)
                    {
                        curgfx.DrawString("Databases Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    }
                    height = height + 10;
                }
                // The printed layout restarts each page at 20 mm, so it may need more pages than
                // the screen's count; the print handler reads this one.
                noOfPages = tempPageNO;
            }
            catch(Exception ) { this.Close(); }
        }

        /// <summary>
        /// Saves the PDF through a file dialog. The name that ReportForServer returns is not needed
        /// here.
        /// </summary>
        private void reportSaveLabel_Click(object sender, EventArgs e)
        {
            ReportForServer(false);
        }

        /// <summary>
        /// Saves the PDF into the startup folder and attaches it to the email dialog. Any result
        /// other than an empty string or 1 is treated as a saved path. An empty result shows a
        /// permission message naming the startup folder, and 1 shows a report error.
        /// </summary>
        private void reportSendLabel_Click(object sender, EventArgs e)
        {
            pingEmail pEmail = new pingEmail();
            // Mail settings are loaded before the report is written, so they are already in place
            // when the dialog opens.
            pEmail.readValuesFromFile();
            String fileSaved = ReportForServer(true);
            if (!fileSaved.Equals("") && !fileSaved.Equals("1"))
            {
                pEmail.addAttachments(fileSaved);
                pEmail.ShowDialog();
            }
            else
            {
                if (fileSaved.Equals(""))
                {
                    CustomMessageBox cm = new CustomMessageBox();
                    cm.setText("File not saved , check permission " + Application.StartupPath);
                    cm.AdjustButtonsPosition(0);
                    cm.ShowDialog();
                }
                else
                {
                    CustomMessageBox cm = new CustomMessageBox();
                    cm.setText("Error Creating Report");
                    cm.AdjustButtonsPosition(0);
                    cm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Called once per page by PrintDocument. It prints page pageref+1 and asks for another
        /// page while pages remain, using noOfPages from the printed layout.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Graphics g = ev.Graphics; //create a graphics object so you can do the drawing
            // 827 by 1070 matches the paper size set in reportPrintLabel_Click, so the XGraphics
            // page is as large as the A4 sheet in its printing units.
            XGraphics curgfx = XGraphics.FromGraphics(ev.Graphics, new PdfSharp.Drawing.XSize(827, 1070));
            // Render sets noOfPages as a side effect, so the test below has to come after this
            // call.
            Render(curgfx, (pageref + 1));
            // With a two-page layout, the first event draws page 1, finds 2 > 1 and sets pageref
            // to 1. The second event draws page 2, finds 2 > 2 false, stops and sets pageref back
            // to 0.
            if (noOfPages > (pageref + 1))
            {
                ev.HasMorePages = true;//this will trigger another PrintPage event
                pageref = pageref + 1;//this will increment to the next page      
            }
            else
            {
                ev.HasMorePages = false;
                pageref = 0;
            }
        }

        /// <summary>
        /// Lays out the report on A4 PdfSharp pages in millimetres, with smaller steps than the
        /// screen: 5 per row and 10 between sections. With autoSave false it asks for a file name
        /// and returns the suggested name. With autoSave true it saves next to the executable and
        /// returns the full path. Any exception is written to the console, and the method then
        /// returns 1.
        /// </summary>
        public string ReportForServer(Boolean autoSave)
        {
            try
            {
                //--------------------------------------PDF Report--------------------------------------
                PdfDocument pdf = new PdfDocument();
                // Each page is set to 210 by 297 mm in portrait, and every page added later
                // repeats these settings.
                PdfPage page = pdf.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Portrait;
                page.Width = XUnit.FromMillimeter(210);
                page.Height = XUnit.FromMillimeter(297);
                // gfx switches to each new page as it is added, while curgfx stays on the first
                // page.
                XGraphics gfx = XGraphics.FromPdfPage(page);
                XGraphics curgfx = gfx;

                XPdfFontOptions fntOptions = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
                // Smaller fonts than the screen layout: 16 for the title, 12 for headings and 10
                // for content.
                XFont headerFont = new XFont(facename, 16, XFontStyle.Regular, fntOptions);
                XFont midHeaderFont = new XFont(facename, 12, XFontStyle.Regular, fntOptions);
                XFont contFont = new XFont(facename, 10, XFontStyle.Regular, fntOptions);
                XFont dateFont = new XFont(facename, 10, XFontStyle.Regular, fntOptions);
                XBrush myBrush = new XSolidBrush(XColor.FromArgb(0, 230, 230, 230));

                curgfx.DrawRectangle(myBrush, XUnit.FromMillimeter(0), XUnit.FromMillimeter(0), XUnit.FromMillimeter(210), XUnit.FromMillimeter(20));

                curgfx.DrawImage(Properties.Resources.freetoolslogo, XUnit.FromMillimeter(5), XUnit.FromMillimeter(1));

                // On the narrower A4 page, the title starts at 155 mm, the time at 168 mm and the
                // logo at 5 mm.
                curgfx.DrawString("SQL Health Monitor", headerFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(155), XUnit.FromMillimeter(10));
                curgfx.DrawString(currentTimeForHeader, dateFont, XBrushes.Gray, XUnit.FromMillimeter(168), XUnit.FromMillimeter(16));
                curgfx.DrawString("Snapshot : ", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(10), XUnit.FromMillimeter(28));
                curgfx.DrawString(serverName + "(" + serverInstanceName + ")", midHeaderFont, XBrushes.DarkSlateGray, XUnit.FromMillimeter(30), XUnit.FromMillimeter(28));
                curgfx.DrawString("Server Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(38));

                
                // The server rows run from 45 to 115 mm, and the gap then brings height to 125.
                int height = 40;
                for (int generalParamsCounter = 0; generalParamsCounter < GeneralServerParamsArray.Length; generalParamsCounter++)
                {
                    height = height + 5;
                        gfx.DrawString(GeneralServerParamsArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        gfx.DrawString(generalParamsValueArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                        gfx.DrawString(generalParamsUnitArray[generalParamsCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                                   }
                height =height+ 10;

                // Same Not Available test as the screen layouts. It decides whether the four
                // counter sections or a single notice follow.
                if (!String.Equals(sqlVersion, "Not Available", StringComparison.OrdinalIgnoreCase))
                {
                    gfx.DrawString("SQL Session Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // Six rows of 5 mm take height from 126 to 156.
                    for (int sqlSessionCounter = 0; sqlSessionCounter < SqlSessionArray.Length; sqlSessionCounter++)
                    {
                        height = height + 5;
                                gfx.DrawString(SqlSessionArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                                gfx.DrawString(statsParams[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                                gfx.DrawString(sessionParamsUnitArray[sqlSessionCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                        
                    }
                    height = height + 10;

                        gfx.DrawString("SQL Buffer Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // Seven rows of 5 mm take height from 167 to 202.
                    for (int sqlBufferCounter = 0; sqlBufferCounter < SqlBufferArray.Length; sqlBufferCounter++)
                    {
                        height = height + 5;
                                gfx.DrawString(SqlBufferArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                                gfx.DrawString(bufferParamsValueArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                                gfx.DrawString(bufferParamsUnitArray[sqlBufferCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }

                    height = height + 10;
                        gfx.DrawString("SQL Memory Details", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // Six rows of 5 mm take height from 213 to 243.
                    for (int sqlMemCounter = 0; sqlMemCounter < MemoryArray.Length; sqlMemCounter++)
                    {
                        height = height + 5;    
                                gfx.DrawString(MemoryArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                                gfx.DrawString(memParams[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                                gfx.DrawString(memoryParamsUnitArray[sqlMemCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }

                    height = height + 10;
                        gfx.DrawString("Locks and Latches", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                    // Four rows of 5 mm take height from 254 to 274, the last counter row on the
                    // first page.
                    for (int sqlLockLatchesCounter = 0; sqlLockLatchesCounter < LockLatchesArray.Length; sqlLockLatchesCounter++)
                    {
                        height = height + 5;
                                gfx.DrawString(LockLatchesArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                                gfx.DrawString(lockParams[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(105), XUnit.FromMillimeter(height));
                                gfx.DrawString(LocksLatchesUnitArray[sqlLockLatchesCounter], contFont, XBrushes.Black, XUnit.FromMillimeter(127), XUnit.FromMillimeter(height));
                    }
                }
                else
                {
                    gfx.DrawString("SQL Details Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 1;
                }
                // With all SQL sections, height is 284 here, which is above 280, so the services
                // always begin on a second page at 20 mm. Without SQL details it is 136, and the
                // first page continues.
                height = height + 10;
                if (height > 280)
                {
                    PdfPage page2 = pdf.AddPage();
                    page2.Orientation = PdfSharp.PageOrientation.Portrait;
                    page2.Width = XUnit.FromMillimeter(210);
                    page2.Height = XUnit.FromMillimeter(297);
                    XGraphics g2 = XGraphics.FromPdfPage(page2);
                    height = 20;
                    gfx = g2;
                }

                // Same services list as the other layouts. A missing list throws, and the method
                // returns 1 through the catch.
                List<Hashtable> sqlServicesList = (List<Hashtable>)sqlHash["ServicesList"];

                if (sqlServicesList.Count > 0)
                {
                    // Only the service rows below test for a new page. The title and headings are
                    // drawn wherever height stands.
                    gfx.DrawString("SQL Services", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 8;

                    gfx.DrawString("Service Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    gfx.DrawString("Display Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(90), XUnit.FromMillimeter(height));
                    gfx.DrawString("State", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(176), XUnit.FromMillimeter(height));
                    height = height + 2;

                    for (int serviceCounter = 0; serviceCounter < sqlServicesList.Count; serviceCounter++)
                    {
                        height = height + 5;
                        Hashtable currentService = sqlServicesList.ElementAt(serviceCounter);
                        // A row that passes 290 mm goes to a new page and is drawn at 20 mm. This
                        // loop tests against 290, while the section break above tests against 280.
                        if (height > 290)
                        {
                            PdfPage page2 = pdf.AddPage();
                            page2.Orientation = PdfSharp.PageOrientation.Portrait;
                            page2.Width = XUnit.FromMillimeter(210);
                            page2.Height = XUnit.FromMillimeter(297);
                            XGraphics g2 = XGraphics.FromPdfPage(page2);

                            height = 20;

                            gfx = g2;
                        }
                        // The service columns sit at 10, 85 and 175 mm to fit the 210 mm page
                        // width.
                        gfx.DrawString(currentService["Name"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                        gfx.DrawString(currentService["DisplayName"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(85), XUnit.FromMillimeter(height));
                        gfx.DrawString(currentService["State"].ToString(), contFont, XBrushes.Black, XUnit.FromMillimeter(175), XUnit.FromMillimeter(height));
                        
                    }
                    height = height + 10;
                }
                else
                {
                    gfx.DrawString("SQL Services Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 10;
                }

                // The database table has the same structure as the screen version, with columns
                // squeezed to 10, 60, 89, 121, 153 and 185 mm.
                if (databaseCount > 0)
                {
                    gfx.DrawString("Databases Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 8;

                    gfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    gfx.DrawString("Active ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(55), XUnit.FromMillimeter(height));
                    gfx.DrawString("Database", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(85), XUnit.FromMillimeter(height));
                    gfx.DrawString("Log Files", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(115), XUnit.FromMillimeter(height));
                    gfx.DrawString("Log cache", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(145), XUnit.FromMillimeter(height));
                    gfx.DrawString("Transactions", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(175), XUnit.FromMillimeter(height));
                    height = height + 5;

                    gfx.DrawString("Name", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(12), XUnit.FromMillimeter(height));
                    gfx.DrawString("Transactions ", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(50), XUnit.FromMillimeter(height));
                    gfx.DrawString("Size", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(89), XUnit.FromMillimeter(height));
                    gfx.DrawString("used", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(119), XUnit.FromMillimeter(height));
                    gfx.DrawString("Hit Ratio", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(146), XUnit.FromMillimeter(height));
                    gfx.DrawString("per sec", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(180), XUnit.FromMillimeter(height));
                    height = height + 5;
                    gfx.DrawString("(nos) ", contFont, XBrushes.Black, XUnit.FromMillimeter(57), XUnit.FromMillimeter(height));
                    gfx.DrawString("(MB)", contFont, XBrushes.Black, XUnit.FromMillimeter(89), XUnit.FromMillimeter(height));
                    gfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(120), XUnit.FromMillimeter(height));
                    gfx.DrawString("(%)", contFont, XBrushes.Black, XUnit.FromMillimeter(151), XUnit.FromMillimeter(height));
                    gfx.DrawString("(nos)", contFont, XBrushes.Black, XUnit.FromMillimeter(183), XUnit.FromMillimeter(height));

                    height = height + 2;

                    // The page test runs before the dbParams check, so a new page can still be
                    // added when dbParams is null, with no rows drawn on it.
                    for (int dbCounter = 0; dbCounter < databaseCount; dbCounter++)
                    {
                        height = height + 5;
                        if (height > 290)
                        {
                            PdfPage page2 = pdf.AddPage();
                            page2.Orientation = PdfSharp.PageOrientation.Portrait;
                            page2.Width = XUnit.FromMillimeter(210);
                            page2.Height = XUnit.FromMillimeter(297);
                            XGraphics g2 = XGraphics.FromPdfPage(page2);

                            height = 20;

                            gfx = g2;
                        }
                        if (dbParams != null)
                        {
                            gfx.DrawString(dbParams[dbCounter, 0], contFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                            gfx.DrawString(dbParams[dbCounter, 1], contFont, XBrushes.Black, XUnit.FromMillimeter(60), XUnit.FromMillimeter(height));
                            gfx.DrawString(dbParams[dbCounter, 2], contFont, XBrushes.Black, XUnit.FromMillimeter(89), XUnit.FromMillimeter(height));
                            gfx.DrawString(dbParams[dbCounter, 3], contFont, XBrushes.Black, XUnit.FromMillimeter(121), XUnit.FromMillimeter(height));
                            gfx.DrawString(dbParams[dbCounter, 4], contFont, XBrushes.Black, XUnit.FromMillimeter(153), XUnit.FromMillimeter(height));
                            gfx.DrawString(dbParams[dbCounter, 5], contFont, XBrushes.Black, XUnit.FromMillimeter(185), XUnit.FromMillimeter(height));
                        }
                    }
                    height = height + 10;
                }
                else
                {
                    gfx.DrawString("Databases Not Available", midHeaderFont, XBrushes.Black, XUnit.FromMillimeter(10), XUnit.FromMillimeter(height));
                    height = height + 8;
                }

                // With autoSave false, the suggested name is made of server, instance and snapshot
                // time, with no folder or extension. The PDF is written only when the dialog is
                // not cancelled.
                if (!autoSave)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    String fileName = serverName + "(" + serverInstanceName + ")_" + currentTimeForHeader;
                    sfd.FileName = fileName;
                    sfd.Title = "Save Report As ";
                    sfd.Filter = "Your extension here (*.PDF)|*.pdf|All Files (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    if (sfd.FileName != string.Empty)
                    {
                        if (sfd.ShowDialog() != DialogResult.Cancel)
                        {
                            pdf.Save(sfd.FileName);
                        }
                    }
                    curgfx.DrawImage(XPdfForm.FromFile(sfd.FileName), new XRect(100, 0, 100, 100 * System.Math.Sqrt(2)));
                    return fileName;
                }
                else
                {
                    // For a server SRV with a default instance, the automatic name is
                    // SRV(DEFAULT)_, followed by the snapshot time and .pdf, in the startup
                    // folder.
                    String fileName = Application.StartupPath + @"\" + serverName + "(" + serverInstanceName + ")_" + currentTimeForHeader + ".pdf";
                    // An exception from Save, for example when writing to the folder is refused,
                    // ends in the catch, and the method then returns 1.
                    pdf.Save(fileName);
                    return fileName;
                }
            }
            catch (Exception e) { Console.WriteLine("Exception in creating pdf" + e); }
            // Reached only through the catch, because both branches above return.
            return "1";
        }

        /// <summary>
        /// Shows the print dialog and, on OK, prints the paged layout through pd_PrintPage.
        /// </summary>
        private void reportPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                // PaperSize takes hundredths of an inch, so 827 by 1070 sets an A4 sheet, printed
                // in portrait.
                pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 827, 1070);
                pd.DefaultPageSettings.Landscape = false;

                PrintDialog dlgSettings = new PrintDialog();
                // UseEXDialog selects the extended Windows print dialog instead of the older one.
                dlgSettings.UseEXDialog = true;
                dlgSettings.Document = pd;
                DialogResult result = dlgSettings.ShowDialog();//button to print
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The handler is attached only after OK, so a cancelled dialog prints nothing.
                    // Print then raises PrintPage once per page until HasMorePages is false.
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    pd.Print();
                }
            }
            catch (System.Exception x)
            {
                // A printing error is shown in a message box, and the report stays open.
                MessageBox.Show(x.Message);
            }
        }
    }
}
