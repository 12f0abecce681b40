/*
 * Fills the dashboard view with the latest CPU, memory, disk, page and cache figures for one or
 * two monitored servers, and lays out the server columns to match. showDashboard reads the
 * per-server tables Sql1Hash and Sql2Hash, plus the threshold and machine-name entries in
 * ConfigHash. It writes label text, meter images and disk pie charts, then calls setDashboardSize
 * with 1 or 2 so the columns are hidden, moved and captioned for the servers that have data.
 * setDashboardSize places columns with getRelativeWidth, which scales positions laid out for a
 * 651-unit-wide form to the current SQLMonitor.formWidth. Both public methods catch any exception
 * and report it through CustomMessage with the method name appended, so the error does not reach
 * the caller.
 */
using System;
using System.Drawing;
using ChartDirector;
namespace SQLServerMonitor
{
    public partial class SQLMonitor
    {
        
        /// <summary>
        /// Arranges the per-server dashboard columns when NoofServers is 1 or 2; any other value
        /// only recomputes the details panel height. In the one-server case, which column stays is
        /// chosen by which of Sql1Hash and Sql2Hash is null. Those fields must therefore already
        /// hold the current data when this is called, as they do when showDashboard calls it.
        /// </summary>
        public void setDashboardSize(int NoofServers)
        {
            try
            {
                // Holds the caption after truncation; it is compared with the full lowercased
                // machine name to decide whether a tooltip is needed.
                string shortname = "";
                                
                if (NoofServers == 1)
                {
                    // Only server 1 has data. The server 2 column is hidden, and the server 1
                    // column moves to 163 design units, which lies between its two-column spot at
                    // 75 and server 2's at 253.
                    if (Sql2Hash == null)
                    {
                        // Each of server 2's eight section panels and its caption label are
                        // hidden, so none of its old values stay visible.
                        CPUdashboardserver2Panel.Hide();
                        MemorydashboardServer2Panel.Hide();
                        DiskdashboardServer2Panel.Hide();
                        PageReadsdashboardServer2Panel.Hide();
                        PageWritesdashboardServer2Panel.Hide();
                        FreePagesdashboardServer2Panel.Hide();
                        SqlCachedashboardServer2Panel.Hide();
                        BufferCachedashboardServer2Panel.Hide();
                        Top2UseLabel.Hide();

                        // All section panels share the same x so the column lines up; the CPU
                        // panel sits at y 1 and the others at y 0 within their sections. Example
                        // with formWidth 800: 163 × 800 / 651 ≈ 200.3, giving x 200.
                        CPUdashboardserver1Panel.Location = new Point(getRelativeWidth(163), 1);
                        MemorydashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        DiskdashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        PageReadsdashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        PageWritesdashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        FreePagesdashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        SqlCachedashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);
                        BufferCachedashboardServer1Panel.Location = new Point(getRelativeWidth(163), 0);

                        // The caption sits 2 design units to the right of its column, at y 3.
                        Top1UseLabel.Location = new Point(getRelativeWidth(165), 3);
                        // The caption is the configured machine name in lower case.
                        // getStringAfterTruncating shortens it to fit the label width less 15
                        // pixels, measured in the label's font.
                        shortname = getStringAfterTruncating(ConfigHash["Server1_MachineName"].ToString().ToLower(), Top1UseLabel.Font, Top1UseLabel.Width - 15);
                        Top1UseLabel.Text = shortname;
                        // The comparison ignores case, so only a real shortening counts. When the
                        // name was cut, the full lowercased name becomes the label's tooltip so it
                        // can still be read on hover.
                        if (String.Compare(shortname, ConfigHash["Server1_MachineName"].ToString().ToLower(), true) != 0)
                        {
                            ToolTipInfo.SetToolTip(Top1UseLabel, ConfigHash["Server1_MachineName"].ToString().ToLower());
                        }
                        Top1UseLabel.Show();

                        // The panels are shown after they are repositioned, so they appear
                        // directly in their new place.
                        CPUdashboardserver1Panel.Show();
                        MemorydashboardServer1Panel.Show();
                        DiskdashboardServer1Panel.Show();
                        PageReadsdashboardServer1Panel.Show();
                        PageWritesdashboardServer1Panel.Show();
                        FreePagesdashboardServer1Panel.Show();
                        SqlCachedashboardServer1Panel.Show();
                        BufferCachedashboardServer1Panel.Show();

                    }

                    // Mirror of the block above for the case where only server 2 has data: server
                    // 1's column is hidden and server 2's is moved and captioned.
                    if (Sql1Hash == null)
                    {
                        CPUdashboardserver1Panel.Hide();
                        MemorydashboardServer1Panel.Hide();
                        DiskdashboardServer1Panel.Hide();
                        PageReadsdashboardServer1Panel.Hide();
                        PageWritesdashboardServer1Panel.Hide();
                        FreePagesdashboardServer1Panel.Hide();
                        SqlCachedashboardServer1Panel.Hide();
                        BufferCachedashboardServer1Panel.Hide();
                        Top1UseLabel.Hide();

                        // These are the same single-column coordinates used for server 1 above, so
                        // whichever server is alone occupies the same spot.
                        CPUdashboardserver2Panel.Location = new Point(getRelativeWidth(163), 1);
                        MemorydashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        DiskdashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        PageReadsdashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        PageWritesdashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        FreePagesdashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        SqlCachedashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        BufferCachedashboardServer2Panel.Location = new Point(getRelativeWidth(163), 0);
                        Top2UseLabel.Location = new Point(getRelativeWidth(165), 3);

                        // Server 2's caption is shortened against its own label width less 15
                        // pixels and gets a tooltip only when the name was cut.
                        shortname = getStringAfterTruncating(ConfigHash["Server2_MachineName"].ToString().ToLower(), Top2UseLabel.Font, Top2UseLabel.Width - 15);
                        Top2UseLabel.Text = shortname;
                        if (String.Compare(shortname, ConfigHash["Server2_MachineName"].ToString().ToLower(), true) != 0)
                        {
                            ToolTipInfo.SetToolTip(Top2UseLabel, ConfigHash["Server2_MachineName"].ToString().ToLower());
                        }
                        Top2UseLabel.Show();
                        
                        CPUdashboardserver2Panel.Show();
                        MemorydashboardServer2Panel.Show();
                        DiskdashboardServer2Panel.Show();
                        PageReadsdashboardServer2Panel.Show();
                        PageWritesdashboardServer2Panel.Show();
                        FreePagesdashboardServer2Panel.Show();
                        SqlCachedashboardServer2Panel.Show();
                        BufferCachedashboardServer2Panel.Show();
                        
                    }
                }
                else if (NoofServers == 2)
                {
                    // Two servers: server 1's column goes to 75 design units and server 2's to
                    // 253. With formWidth 800 these become 92 and 311 pixels (60000/651 ≈ 92.2 and
                    // 202400/651 ≈ 310.9, rounded).
                    CPUdashboardserver1Panel.Location = new Point(getRelativeWidth(75), 1);
                    MemorydashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    DiskdashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    PageReadsdashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    PageWritesdashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    FreePagesdashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    SqlCachedashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    BufferCachedashboardServer1Panel.Location = new Point(getRelativeWidth(75), 0);
                    // Each caption keeps the same offset as in the one-server layout: 2 units
                    // right of its column and y 3.
                    Top1UseLabel.Location = new Point(getRelativeWidth(77), 3);

                    CPUdashboardserver2Panel.Location = new Point(getRelativeWidth(253), 1);
                    MemorydashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    DiskdashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    PageReadsdashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    PageWritesdashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    FreePagesdashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    SqlCachedashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    BufferCachedashboardServer2Panel.Location = new Point(getRelativeWidth(253), 0);
                    Top2UseLabel.Location = new Point(getRelativeWidth(255), 3);

                    // Both columns are shown here, so any column hidden by an earlier one-server
                    // layout appears again.
                    CPUdashboardserver2Panel.Show();
                    MemorydashboardServer2Panel.Show();
                    DiskdashboardServer2Panel.Show();
                    PageReadsdashboardServer2Panel.Show();
                    PageWritesdashboardServer2Panel.Show();
                    FreePagesdashboardServer2Panel.Show();
                    SqlCachedashboardServer2Panel.Show();
                    BufferCachedashboardServer2Panel.Show();

                    CPUdashboardserver1Panel.Show();
                    MemorydashboardServer1Panel.Show();
                    DiskdashboardServer1Panel.Show();
                    PageReadsdashboardServer1Panel.Show();
                    PageWritesdashboardServer1Panel.Show();
                    FreePagesdashboardServer1Panel.Show();
                    SqlCachedashboardServer1Panel.Show();
                    BufferCachedashboardServer1Panel.Show();
                    // The label briefly holds the full name before the truncated caption replaces
                    // it. Only the second assignment remains once the method returns.
                    shortname = ConfigHash["Server1_MachineName"].ToString().ToLower();
                    Top1UseLabel.Text = shortname;
                    shortname = getStringAfterTruncating(ConfigHash["Server1_MachineName"].ToString().ToLower(), Top1UseLabel.Font, Top1UseLabel.Width-15);
                    Top1UseLabel.Text = shortname;
                    if (String.Compare(shortname, ConfigHash["Server1_MachineName"].ToString().ToLower(), true) != 0)
                    {
                        ToolTipInfo.SetToolTip(Top1UseLabel, ConfigHash["Server1_MachineName"].ToString().ToLower());
                    }
                    Top1UseLabel.Show();
                    // Server 2's caption follows the same pattern: set the full name, replace it
                    // with the truncated form, and add a tooltip only when the two differ.
                    Top2UseLabel.Text = ConfigHash["Server2_MachineName"].ToString().ToLower();
                    shortname = getStringAfterTruncating(ConfigHash["Server2_MachineName"].ToString().ToLower(), Top2UseLabel.Font, Top2UseLabel.Width - 15);
                    Top2UseLabel.Text = shortname;
                    if (String.Compare(shortname, ConfigHash["Server2_MachineName"].ToString().ToLower(), true) != 0)
                    {
                        ToolTipInfo.SetToolTip(Top2UseLabel, ConfigHash["Server2_MachineName"].ToString().ToLower());
                    }
                    Top2UseLabel.Show();

                }
                // After either layout, the details text panel is made exactly as tall as the eight
                // section panels together. This also runs when NoofServers is neither 1 nor 2.
                DashboardDetailsTextPanel.Height = CPUDashboardPanel.Height +
                                                    MemoryDashboardPanel.Height +
                                                    DiskDashboardPanel.Height +
                                                    PageReadsDashboardPanel.Height +
                                                    PageWritesDashboardPanel.Height +
                                                    FreePagesDashboardPanel.Height +
                                                    SqlCacheDashboardPanel.Height +
                                                    BufferCacheDashboardPanel.Height;
            }
            catch (Exception exp)
            {
                // Layout errors are shown to the user with the method name added, rather than
                // passed to the caller; an example is a ConfigHash name entry whose value is null,
                // which makes ToString throw.
                CustomMessage(exp.Message.ToString() + "\nException in setDashboardSize");
            }
        }

        /// <summary>
        /// Scales a horizontal position given for a 651-unit-wide design to the current
        /// SQLMonitor.formWidth. Convert.ToInt32 rounds to the nearest integer, with exact halves
        /// going to the even neighbour. For example, formWidth 1302 gives factor 2, so w 163
        /// becomes 326, while formWidth 651 returns w unchanged.
        /// </summary>
        public int getRelativeWidth(int w)
        {
            // The width is converted to double before dividing, so the factor keeps its fraction
            // instead of being cut to a whole number.
            double factor = Convert.ToDouble(SQLMonitor.formWidth) / 651;
            return Convert.ToInt32(factor * w);
        }

        /// <summary>
        /// Does the same for vertical positions against a 601-unit-high design; for example,
        /// formHeight 1202 gives factor 2, so h 100 becomes 200.
        /// </summary>
        public int getRelativeHeight(int h)
        {
            double factor = Convert.ToDouble(SQLMonitor.formHeight) / 601;
            return Convert.ToInt32(factor * h);
        }
        /*
         * Dashboard Window show CPU, Memory, Disk Usage in Text and also as graph
         * */
        public void showDashboard()
        {
            // Focus moves to the details panel before any data work and outside the try, so a
            // failure here is not handled by the catch below.
            DashboardDetailsTextPanel.Focus();
            try
            {
                // Disk-usage pie charts for each server, built by ChartUtil.DrawPieCharts and
                // rendered both as an image and as an image map of hover titles.
                PieChart chartDashboardDisk1;
                PieChart chartDashboardDisk2;

                // Three exclusive cases follow: only Sql1Hash set, only Sql2Hash set, or both.
                // When neither is set, nothing is updated and setDashboardSize is not called, so
                // the previous values and layout stay on screen.
                if (Sql1Hash != null)
                {
                    if (Sql2Hash == null)
                    {                                                
                        // CPU is shown exactly as stored, followed by a percent sign; no rounding
                        // is applied here.
                        Dashboardserver1CpuUsageValue.Text =Sql1Hash["CPU"].ToString()+"  %";
                        Dashboardserver1UsedMemoryValue.Text = (Convert.ToString(Convert.ToDouble(Sql1Hash["TotalMemory"]) - Convert.ToDouble(Sql1Hash["FreeMemory"])) + "  GB ( " + Sql1Hash["MemoryUsage"].ToString() + " % )");
                        Dashboardserver1FreeMemoryValue.Text = (Sql1Hash["FreeMemory"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql1Hash["MemoryUsage"]), 2)) + " % )");
                        // Disk space follows the same pattern with TotalDiskspace, FreeDiskspace
                        // and DiskUsage. For example, 500 total, 125 free and DiskUsage 75 show
                        // '375  GB ( 75 % )' and '125  GB ( 25 % )'.
                        Dashboardserver1UsedSpaceValue.Text = (Convert.ToString(Convert.ToDouble(Sql1Hash["TotalDiskspace"]) - Convert.ToDouble(Sql1Hash["FreeDiskspace"])) + "  GB ( " + Sql1Hash["DiskUsage"].ToString() + " % )");
                        Dashboardserver1FreeSpaceValue.Text = (Sql1Hash["FreeDiskspace"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql1Hash["DiskUsage"]), 2)) + " % )");
                        // The CPU meter receives the value plus the CpuWarn and CpuCritic
                        // thresholds from ConfigHash, so those settings must convert to numbers.
                        // The returned image replaces the previous one on each refresh.
                        dashboardServer1CPUchart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql1Hash["CPU"]), 
                                                                            Convert.ToDouble(ConfigHash["CpuWarn"]), 
                                                                            Convert.ToDouble(ConfigHash["CpuCritic"]));
                        dashboardServer1CPUchart.Show();
                        
                        // The memory meter uses the MemoryWarn and MemoryCritic thresholds in the
                        // same way.
                        dashboardServer1Memorychart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql1Hash["MemoryUsage"]), 
                                                                            Convert.ToDouble(ConfigHash["MemoryWarn"]), 
                                                                            Convert.ToDouble(ConfigHash["MemoryCritic"]));
                        dashboardServer1Memorychart.Show();

                        // The pie chart is built from the whole server table, the config and the
                        // machine name. makeImage renders it, and getHTMLImageMap with the
                        // '{label} {percent}%' template gives each slice a hover title that
                        // ChartDirector fills with that slice's label and percentage.
                        chartDashboardDisk1 = ChartUtil.DrawPieCharts(Sql1Hash,ConfigHash,ConfigHash["Server1_MachineName"].ToString());
                        dashboardServer1DiskChart.Image = chartDashboardDisk1.makeImage();
                        dashboardServer1DiskChart.ImageMap = chartDashboardDisk1.getHTMLImageMap("", "","title='{label} {percent}%'");

                        // 'NA' marks a counter that is unavailable and is shown as it is, while
                        // real values get a unit suffix. The match is exact and case-sensitive, so
                        // any other text, such as 'na', is shown with the suffix.
                        if (!Sql1Hash["PageReads"].ToString().Equals("NA"))
                        {
                            Dashboardserver1PageReadsValue.Text = (Sql1Hash["PageReads"].ToString() + "  nos.");
                        }
                        else 
                        {
                           Dashboardserver1PageReadsValue.Text ="NA";
                        }
                        if (!Sql1Hash["PageWrites"].ToString().Equals("NA"))
                        {
                            Dashboardserver1PageWritesValue.Text = (Sql1Hash["PageWrites"].ToString() + "  nos.");
                        }
                        else
                        {
                            Dashboardserver1PageWritesValue.Text = "NA";
                        }
                        if (!Sql1Hash["FreePages"].ToString().Equals("NA"))
                        {
                            Dashboardserver1FreePagesValue.Text = (Sql1Hash["FreePages"].ToString() + "  Pages");
                        }
                        else
                        {
                           Dashboardserver1FreePagesValue.Text ="NA";
                        }
                        if (!Sql1Hash["BufferCacheHitRatio"].ToString().Equals("NA"))
                        {
                            Dashboardserver1BufferCacheValue.Text = (Sql1Hash["BufferCacheHitRatio"].ToString() + "  %");
                        }
                        else
                        {
                            Dashboardserver1BufferCacheValue.Text = "NA";
                        }

                        // SQL cache memory depends on a separate hasMemory flag rather than an
                        // 'NA' value. Only a flag of exactly 1 shows the figure in KB; any other
                        // number shows NA, and a non-numeric flag throws into the catch.
                        if (Convert.ToInt32(Sql1Hash["hasMemory"]) == 1)
                        {
                            Dashboardserver1SqlCacheValue.Text = Sql1Hash["SQLCacheMemory"].ToString() + "  KB";
                        }
                        else
                        {
                            Dashboardserver1SqlCacheValue.Text = "NA";
                        }
                        // Layout runs after the values are filled; because Sql2Hash is null here,
                        // the one-server layout hides server 2's column and moves server 1's.
                        setDashboardSize(1);                        
                    }
                }
                // Only server 2 has data: the same steps as the block above, writing to the server
                // 2 controls and passing Server2_MachineName to the pie chart.
                if (Sql2Hash != null)
                {
                    if (Sql1Hash == null)
                    {
                                                                        
                        Dashboardserver2CpuUsageValue.Text = Sql2Hash["CPU"].ToString()+"  %";
                        Dashboardserver2UsedMemoryValue.Text =(Convert.ToString(Convert.ToDouble(Sql2Hash["TotalMemory"]) - Convert.ToDouble(Sql2Hash["FreeMemory"])) +"  GB ( " + Sql2Hash["MemoryUsage"].ToString() + " % )");
                        Dashboardserver2FreeMemoryValue.Text = (Sql2Hash["FreeMemory"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql2Hash["MemoryUsage"]), 2))  + " % )");
                        Dashboardserver2UsedSpaceValue.Text = (Convert.ToString(Convert.ToDouble(Sql2Hash["TotalDiskspace"]) - Convert.ToDouble(Sql2Hash["FreeDiskspace"])) + "  GB ( " + Sql2Hash["DiskUsage"].ToString() + " % )");
                        Dashboardserver2FreeSpaceValue.Text = (Sql2Hash["FreeDiskspace"].ToString() + "  GB ( " + Convert.ToString(Math.Round( 100 - Convert.ToDouble(Sql2Hash["DiskUsage"]), 2)) + " % )");
                        
                        dashboardServer2CPUchart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql2Hash["CPU"]), 
                                                                            Convert.ToDouble(ConfigHash["CpuWarn"]), 
                                                                            Convert.ToDouble(ConfigHash["CpuCritic"]));
                        dashboardServer2CPUchart.Show();
                        dashboardServer2MemoryChart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql2Hash["MemoryUsage"]), 
                                                                            Convert.ToDouble(ConfigHash["MemoryWarn"]), 
                                                                            Convert.ToDouble(ConfigHash["MemoryCritic"]));
                        dashboardServer2MemoryChart.Show();
                        chartDashboardDisk2 = ChartUtil.DrawPieCharts(Sql2Hash, ConfigHash, ConfigHash["Server2_MachineName"].ToString());
                        dashboardServer2DiskChart.Image = chartDashboardDisk2.makeImage();
                        dashboardServer2DiskChart.ImageMap = chartDashboardDisk2.getHTMLImageMap("", "", "title='{label} {percent}%'");
                        
                        if (!Sql2Hash["PageReads"].ToString().Equals("NA"))
                        {
                            Dashboardserver2PageReadsValue.Text = (Sql2Hash["PageReads"].ToString() + "  nos.");
                        }
                        else
                        {
                            Dashboardserver2PageReadsValue.Text = "NA";
                        }
                        if (!Sql2Hash["PageWrites"].ToString().Equals("NA"))
                        {
                            Dashboardserver2PageWritesValue.Text = (Sql2Hash["PageWrites"].ToString() + "  nos.");
                        }
                        else
                        {
                            Dashboardserver2PageWritesValue.Text = "NA";
                        }
                        if (!Sql2Hash["FreePages"].ToString().Equals("NA"))
                        {
                            Dashboardserver2FreePagesValue.Text = (Sql2Hash["FreePages"].ToString() + "  Pages");
                        }
                        else
                        {
                            Dashboardserver2FreePagesValue.Text = "NA";
                        }
                        if (!Sql2Hash["BufferCacheHitRatio"].ToString().Equals("NA"))
                        {
                            Dashboardserver2BufferCacheValue.Text = (Sql2Hash["BufferCacheHitRatio"].ToString() + "  %");
                        }
                        else
                        {
                            Dashboardserver2BufferCacheValue.Text = "NA";
                        }

                        if (Convert.ToInt32(Sql2Hash["hasMemory"]) == 1)
                        {
                            Dashboardserver2SqlCacheValue.Text = Sql2Hash["SQLCacheMemory"].ToString() + "  KB";
                        }
                        else
                        {
                            Dashboardserver2SqlCacheValue.Text = "NA";
                        }
                        // Here Sql1Hash is null, so the one-server layout hides server 1's column
                        // and moves and captions server 2's.
                        setDashboardSize(1);
                    }
                }
                // Both servers have data. Each figure is derived exactly as in the single-server
                // blocks, with server 1 and server 2 handled alternately for each section.
                if (Sql2Hash != null && Sql1Hash != null)
                {
                    Dashboardserver1CpuUsageValue.Text =Sql1Hash["CPU"].ToString()+"  %";
                    Dashboardserver2CpuUsageValue.Text = Sql2Hash["CPU"].ToString()+"  %";                    
                    dashboardServer1CPUchart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql1Hash["CPU"]),
                                                                        Convert.ToDouble(ConfigHash["CpuWarn"]),
                                                                        Convert.ToDouble(ConfigHash["CpuCritic"]));
                    dashboardServer1CPUchart.Show();
                    dashboardServer2CPUchart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql2Hash["CPU"]),
                                                                        Convert.ToDouble(ConfigHash["CpuWarn"]),
                                                                        Convert.ToDouble(ConfigHash["CpuCritic"]));
                    dashboardServer2CPUchart.Show();
                    Dashboardserver1UsedMemoryValue.Text = (Convert.ToString(Convert.ToDouble(Sql1Hash["TotalMemory"]) - Convert.ToDouble(Sql1Hash["FreeMemory"])) + "  GB ( " + Sql1Hash["MemoryUsage"].ToString() + " % )");
                    Dashboardserver1FreeMemoryValue.Text = (Sql1Hash["FreeMemory"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql1Hash["MemoryUsage"]), 2)) + " % )");
                    Dashboardserver2UsedMemoryValue.Text = ( Convert.ToString(Convert.ToDouble(Sql2Hash["TotalMemory"]) - Convert.ToDouble(Sql2Hash["FreeMemory"])) + "  GB ( " + Sql2Hash["MemoryUsage"].ToString() + " % )");
                    Dashboardserver2FreeMemoryValue.Text = (Sql2Hash["FreeMemory"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql2Hash["MemoryUsage"]), 2)) + " % )");

                    dashboardServer1Memorychart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql1Hash["MemoryUsage"]),
                                                                    Convert.ToDouble(ConfigHash["MemoryWarn"]),
                                                                    Convert.ToDouble(ConfigHash["MemoryCritic"]));
                    dashboardServer1Memorychart.Show();
                    dashboardServer2MemoryChart.Image = ChartUtil.DrawMeters(Convert.ToDouble(Sql2Hash["MemoryUsage"]),
                                                                        Convert.ToDouble(ConfigHash["MemoryWarn"]),
                                                                        Convert.ToDouble(ConfigHash["MemoryCritic"]));
                    dashboardServer2MemoryChart.Show();

                    Dashboardserver1UsedSpaceValue.Text = (Convert.ToString(Convert.ToDouble(Sql1Hash["TotalDiskspace"]) - Convert.ToDouble(Sql1Hash["FreeDiskspace"])) + "  GB ( " + Sql1Hash["DiskUsage"].ToString() + " % )");
                    Dashboardserver1FreeSpaceValue.Text = (Sql1Hash["FreeDiskspace"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql1Hash["DiskUsage"]), 2)) + " % )");
                    chartDashboardDisk1 = ChartUtil.DrawPieCharts(Sql1Hash, ConfigHash,ConfigHash["Server1_MachineName"].ToString());
                    dashboardServer1DiskChart.Image = chartDashboardDisk1.makeImage();
                    dashboardServer1DiskChart.ImageMap = chartDashboardDisk1.getHTMLImageMap("", "", "title='{label} {percent}%'");
                    // In this case each disk chart is shown explicitly once its image and image
                    // map are set.
                    dashboardServer1DiskChart.Show();                    
                    Dashboardserver2UsedSpaceValue.Text = (Convert.ToString(Convert.ToDouble(Sql2Hash["TotalDiskspace"]) - Convert.ToDouble(Sql2Hash["FreeDiskspace"])) + "  GB ( " + Sql2Hash["DiskUsage"].ToString() + " % )");
                    Dashboardserver2FreeSpaceValue.Text = (Sql2Hash["FreeDiskspace"].ToString() + "  GB ( " + Convert.ToString(Math.Round(100 - Convert.ToDouble(Sql2Hash["DiskUsage"]), 2)) + " % )");

                    chartDashboardDisk2 = ChartUtil.DrawPieCharts(Sql2Hash, ConfigHash, ConfigHash["Server2_MachineName"].ToString());
                    dashboardServer2DiskChart.Image = chartDashboardDisk2.makeImage();
                    dashboardServer2DiskChart.ImageMap = chartDashboardDisk2.getHTMLImageMap("", "", "title='{label} {percent}%'");
                    dashboardServer2DiskChart.Show();

                    if (!Sql1Hash["PageReads"].ToString().Equals("NA"))
                    {
                        Dashboardserver1PageReadsValue.Text = (Sql1Hash["PageReads"].ToString() + "  nos.");
                    }
                    else
                    {
                        Dashboardserver1PageReadsValue.Text = "NA";
                    }
                    if (!Sql1Hash["PageWrites"].ToString().Equals("NA"))
                    {

                        Dashboardserver1PageWritesValue.Text = (Sql1Hash["PageWrites"].ToString() + "  nos.");
                    }
                    else
                    {
                        Dashboardserver1PageWritesValue.Text = "NA";
                    }
                    if (!Sql1Hash["FreePages"].ToString().Equals("NA"))
                    {

                        Dashboardserver1FreePagesValue.Text = (Sql1Hash["FreePages"].ToString() + "  Pages");
                    }
                    else
                    {
                        Dashboardserver1FreePagesValue.Text = "NA";
                    }
                    if (!Sql1Hash["BufferCacheHitRatio"].ToString().Equals("NA"))
                    {

                        Dashboardserver1BufferCacheValue.Text = (Sql1Hash["BufferCacheHitRatio"].ToString() + "  %");
                    }
                    else
                    {
                        Dashboardserver1BufferCacheValue.Text = "NA";
                    }

                    if (Convert.ToInt32(Sql1Hash["hasMemory"]) == 1)
                    {
                        Dashboardserver1SqlCacheValue.Text = Sql1Hash["SQLCacheMemory"].ToString() + "  KB";
                    }
                    else
                    {
                        Dashboardserver1SqlCacheValue.Text = "NA";
                    }

                    // Server 2's page, buffer cache and SQL cache figures follow the same 'NA' and
                    // hasMemory rules as server 1's above.
                    if (!Sql2Hash["PageReads"].ToString().Equals("NA"))
                    {
                        Dashboardserver2PageReadsValue.Text = (Sql2Hash["PageReads"].ToString() + "  nos.");
                    }
                    else
                    {
                        Dashboardserver2PageReadsValue.Text = "NA";
                    }
                    if (!Sql2Hash["PageWrites"].ToString().Equals("NA"))
                    {
                        Dashboardserver2PageWritesValue.Text = (Sql2Hash["PageWrites"].ToString() + "  nos.");
                    }
                    else
                    {
                        Dashboardserver2PageWritesValue.Text = "NA";
                    }
                    if (!Sql2Hash["FreePages"].ToString().Equals("NA"))
                    {
                        Dashboardserver2FreePagesValue.Text = (Sql2Hash["FreePages"].ToString() + "  Pages");
                    }
                    else
                    {
                        Dashboardserver2FreePagesValue.Text = "NA";
                    }
                    if (!Sql2Hash["BufferCacheHitRatio"].ToString().Equals("NA"))
                    {
                        Dashboardserver2BufferCacheValue.Text = (Sql2Hash["BufferCacheHitRatio"].ToString() + "  %");
                    }
                    else
                    {
                        Dashboardserver2BufferCacheValue.Text = "NA";
                    }

                    if (Convert.ToInt32(Sql2Hash["hasMemory"]) == 1)
                    {
                        Dashboardserver2SqlCacheValue.Text = Sql2Hash["SQLCacheMemory"].ToString() + "  KB";
                    }
                    else
                    {
                        Dashboardserver2SqlCacheValue.Text = "NA";
                    }

                    if (Convert.ToInt32(Sql2Hash["hasMemory"]) == 1)
                    {
                        Dashboardserver2SqlCacheValue.Text = Sql2Hash["SQLCacheMemory"].ToString() + "  KB";
                    }
                    else
                    {
                        Dashboardserver2SqlCacheValue.Text = "NA";
                    }

                    PageReadsdashboardServer1Panel.Show();
                    PageReadsdashboardServer2Panel.Show();
                    PageWritesdashboardServer1Panel.Show();
                    PageWritesdashboardServer2Panel.Show();
                    FreePagesdashboardServer1Panel.Show();
                    FreePagesdashboardServer2Panel.Show();
                    SqlCachedashboardServer1Panel.Show();
                    SqlCachedashboardServer2Panel.Show();
                    BufferCachedashboardServer1Panel.Show();
                    BufferCachedashboardServer2Panel.Show();
                    // setDashboardSize(2) then places the two columns side by side, shows every
                    // section panel of both and sets both captions.
                    setDashboardSize(2);
                }
            }
            catch (Exception exp)
            {                
                // Any conversion or lookup failure stops the refresh at that point. Labels already
                // written keep their new values, the rest keep their old ones, and the message
                // names this method.
                CustomMessage(exp.Message.ToString()+"\nException in showDashboard");
            }
        }      
    }
}
