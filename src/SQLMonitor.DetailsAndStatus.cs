/*
 * Shows one server's collected metrics on the monitor form and turns them into tree-view status
 * icons. DisplaySQLHash copies values from a Hashtable into labels, draws bar charts against the
 * warning and critical limits in ConfigHash, then calls showAlerts before it rebuilds the services
 * table. The four alert methods write Red, Orange or Green images into fixed imglist slots. They
 * pick the slot by comparing the passed table by reference against Sql1Hash or Sql2Hash and by
 * reading the server's tree node index. The click handlers expand or collapse one database's
 * detail panel and shift the panels below it. ConnectionFailed and StatusUpdate react to worker
 * results, and StatusUpdate moves its work onto the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
namespace SQLServerMonitor
{
    public partial class SQLMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every value is read with ToString on the Hashtable indexer, which returns null for a
        /// missing key. A missing key therefore throws NullReferenceException into the outer catch,
        /// and every field after it is left unfilled, including the alerts and the services table.
        /// </summary>
        public void DisplaySQLHash(Hashtable SqlHash)
        {
            try
            {
                // These three keys have no inner try, so if any one of them is missing the whole
                // display ends at the outer catch.
                ServerNameValue.Text = SqlHash["ServerName"].ToString();
                OSNameValue.Text = SqlHash["OSName"].ToString();
                IPAddressValue.Text = SqlHash["IPAddress"].ToString();
                // Version and instance get their own try, so a missing value here only shows a
                // message and filling goes on. If SQLVersion fails, though, SQLInstance is never
                // set.
                try
                {
                    SQLVersionValue.Text = SqlHash["SQLVersion"].ToString();
                    SQLInstanceNameValue.Text = SqlHash["SQLInstance"].ToString();
                }
                catch(Exception ex)
                {
                    CustomMessage(ex.Message.ToString() + "Exception in displayhash in SQLversion");
                }
                
                // The raw text is shown as it is, "NA" included, before any chart is attempted.
                CPUValue.Text = SqlHash["CPU"].ToString();
                DiskspaceUsageValue.Text = SqlHash["DiskUsage"].ToString();
                MemoryUsageValue.Text = SqlHash["MemoryUsage"].ToString();
                try
                {
                    if (SqlHash["CPU"] != null && SqlHash["CPU"].ToString() != string.Empty && SqlHash["CPU"].ToString() != "NA")
                        CPUUsageBarChart.Image = ChartUtil.DrawbarCharts(Convert.ToDouble(SqlHash["CPU"]),
                           Convert.ToDouble(ConfigHash["CpuWarn"]), Convert.ToDouble(ConfigHash["CpuCritic"]));
                }
                catch (Exception ex)
                {
                    CustomMessage(ex.Message.ToString() + "\nIn Cpu drawcharts");
                }
                
                try
                {
                    // Follows the same rule as CPU, compared against MemoryWarn and MemoryCritic.
                    if (SqlHash["MemoryUsage"] != null && SqlHash["MemoryUsage"].ToString() != string.Empty && SqlHash["MemoryUsage"].ToString() != "NA")
                        MemoryUsageBarChart.Image = ChartUtil.DrawbarCharts(Convert.ToDouble(SqlHash["MemoryUsage"]),
                        Convert.ToDouble(ConfigHash["MemoryWarn"]), Convert.ToDouble(ConfigHash["MemoryCritic"]));

                }
                catch (Exception ex)
                {
                    CustomMessage(ex.Message.ToString() + "\nIn Memory drawcharts");
                }

                try
                {
                    // Follows the same rule as CPU, compared against DiskWarn and DiskCritic.
                    if (SqlHash["DiskUsage"] != null && SqlHash["DiskUsage"].ToString() != string.Empty && SqlHash["DiskUsage"].ToString() != "NA")
                        DiskspaceUsageBarChart.Image = ChartUtil.DrawbarCharts(Convert.ToDouble(SqlHash["DiskUsage"]),
                        Convert.ToDouble(ConfigHash["DiskWarn"]), Convert.ToDouble(ConfigHash["DiskCritic"]));

                }
                catch (Exception ex)
                {
                    CustomMessage(ex.Message.ToString() + "\nIn Disk drawcharts");
                }
                // Disk reads and writes are shown without any check.
                DiskReadsValue.Text = SqlHash["DiskReads"].ToString();
                DiskWritesValue.Text = SqlHash["DiskWrites"].ToString();

                #region Network

                // The value picks one of three branches. Below 10000 it is shown raw with
                // "bytes/sec". From 10000 up to but not including 10,000,000 it passes through
                // ConvertKBtoMB and is labelled "KB/sec". At 10,000,000 or more it passes through
                // ConvertKBtoGB and is labelled "MB/sec". For example, 25000 takes the second
                // branch.
                if (SqlHash["NetworkRX"] != null && SqlHash["NetworkRX"].ToString() != string.Empty && SqlHash["NetworkRX"].ToString() != "NA")
                {
                    if (Convert.ToDouble(SqlHash["NetworkRX"]) >= 10000.0 && Convert.ToDouble(SqlHash["NetworkRX"]) < 10000000.0)
                    {
                        NetworkRXValue.Text = ConversionUtil.ConvertKBtoMB(SqlHash["NetworkRX"].ToString());
                        NetworkRXUnit.Text = "KB/sec";
                    }
                    else
                        if (Convert.ToDouble(SqlHash["NetworkRX"]) >= 10000000.0)
                    {
                        NetworkRXValue.Text = ConversionUtil.ConvertKBtoGB(SqlHash["NetworkRX"].ToString());
                        NetworkRXUnit.Text = "MB/sec";
                    }
                    else
                    {
                        NetworkRXValue.Text = SqlHash["NetworkRX"].ToString();
                        NetworkRXUnit.Text = "bytes/sec";
                    }
                }
                else
                {
                    // A missing, empty or "NA" reading shows "NA" and clears the unit, so no unit
                    // from a previous refresh stays behind.
                    NetworkRXValue.Text = "NA";
                    NetworkRXUnit.Text =string.Empty;
                }



                // Transmit follows exactly the same thresholds and units as receive above.
                if (SqlHash["NetworkTX"] != null && SqlHash["NetworkTX"].ToString() != string.Empty && SqlHash["NetworkTX"].ToString() != "NA")
                {
                    if (Convert.ToDouble(SqlHash["NetworkTX"]) >= 10000.0 && Convert.ToDouble(SqlHash["NetworkTX"]) < 10000000.0)
                    {
                        NetworkTXValue.Text = ConversionUtil.ConvertKBtoMB(SqlHash["NetworkTX"].ToString());
                        NetworkTXUnit.Text = "KB/sec";
                    }
                    else
                        if (Convert.ToDouble(SqlHash["NetworkTX"]) >= 10000000.0)
                    {
                        NetworkTXValue.Text = ConversionUtil.ConvertKBtoGB(SqlHash["NetworkTX"].ToString());
                        NetworkTXUnit.Text = "MB/sec";
                    }
                    else
                    {
                        NetworkTXValue.Text = SqlHash["NetworkTX"].ToString();
                        NetworkTXUnit.Text = "bytes/sec";
                    }
                }
                else
                {
                    NetworkTXValue.Text = "NA";
                    NetworkTXUnit.Text =string.Empty;
                }
                #endregion

                #region bufferCacheHitRatio

                // The buffer, memory, lock and connection counters below are copied as text with
                // no "NA" check and no number parsing.
                BufferCacheHitRatioValue.Text = SqlHash["BufferCacheHitRatio"].ToString();
                CheckPointPagesValue.Text = SqlHash["CheckpointPages"].ToString();
                LazyWritesValue.Text = SqlHash["LazyWrites"].ToString();
                PageReadsValue.Text = SqlHash["PageReads"].ToString();
                PageWritesValue.Text = SqlHash["PageWrites"].ToString();
                TotalPagesValue.Text = SqlHash["TotalPages"].ToString();
                FreePagesValue.Text = SqlHash["FreePages"].ToString();
                GrantedWorkspaceValue.Text = SqlHash["GrantedWorkspace"].ToString();
                MaxWorkspaceValue.Text = SqlHash["MaxWorkspace"].ToString();
                OptimizerMemoryValue.Text = SqlHash["OptimizerMemory"].ToString();
                SQLCacheMemoryValue.Text = SqlHash["SQLCacheMemory"].ToString();
                TargetServerMemoryValue.Text = SqlHash["TargetServerMemory"].ToString();
                TotalServerMemoryValue.Text = SqlHash["TotalServerMemory"].ToString();

                #endregion

                #region lockAnd Latch
                DeadlocksValue.Text = SqlHash["Deadlocks"].ToString();
                LockWaitsValue.Text = SqlHash["LockWaits"].ToString();
                LatchWaitsValue.Text = SqlHash["LatchWaits"].ToString();
                AvgLatchwaitTimeValue.Text = SqlHash["AvgLatchWaitTime"].ToString();

                #endregion
                #region Connection
                ActiveDBConnectionsValue.Text = SqlHash["ActiveDBConnections"].ToString();
                LoginsPersecValue.Text = SqlHash["Logins"].ToString();
                LogoutsPersecValue.Text = SqlHash["Logouts"].ToString();
                BatchRequestsValue.Text = SqlHash["BatchRequests"].ToString();
                SQLCompilationsValue.Text = SqlHash["SQLCompilations"].ToString();
                SQLRecompilationsValue.Text = SqlHash["SQLRecompilations"].ToString();
                #endregion
                // Alerts are set before the services table is rebuilt, so the tree icons update
                // even if the table rebuild later throws.
                showAlerts(SqlHash);


                // The table is cleared and rebuilt on every refresh. Row 0 holds the three header
                // labels, and services take rows 1 through Count. The old labels and the fonts
                // made for them are disposed.
                foreach (Control old in ServicesListTLP.Controls.Cast<Control>().ToList())
                {
                    // Header labels never get their own Font, so they return the table's ambient
                    // font, and the reference comparison keeps that shared font from being
                    // disposed.
                    if (old.Font != ServicesListTLP.Font) old.Font.Dispose();
                    // Disposing a control removes it from its parent's Controls collection, which
                    // is why the loop walks a list copied with ToList.
                    old.Dispose();
                }
                ServicesListTLP.Controls.Clear();
                // Row styles are cleared together with the controls, so the styles added below
                // match the rows being rebuilt.
                ServicesListTLP.RowStyles.Clear();
                ServicesListTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                Label servicelistlabel = new Label();
                servicelistlabel.Text = "   Name";
                servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;
                // The Controls.Add overload used here places the label by column and then row;
                // headers go in row 0.
                this.ServicesListTLP.Controls.Add(servicelistlabel, 0, 0);
                servicelistlabel.BackColor = Color.Transparent;

                servicelistlabel = new Label();

                servicelistlabel.Text = "Display Name";

                servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;
                this.ServicesListTLP.Controls.Add(servicelistlabel, 1, 0);
                servicelistlabel.BackColor = Color.Transparent;

                servicelistlabel = new Label();
                servicelistlabel.Text = "State";
                servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;
                this.ServicesListTLP.Controls.Add(servicelistlabel, 2, 0);
                servicelistlabel.BackColor = Color.Transparent;

                // The cast throws InvalidCastException if the entry is some other type. A null
                // entry makes SrvList.Count throw NullReferenceException. Both land in the outer
                // catch with the headers already drawn. An empty list leaves the header row only.
                List<Hashtable> SrvList = (List<Hashtable>)SqlHash["ServicesList"];
                // The counter starts at 1 so that row 0 keeps the headers, and ElementAt(i - 1)
                // maps back to the zero-based list.
                for (int i = 1; i <= SrvList.Count; i++)
                {
                    Hashtable service = SrvList.ElementAt(i - 1);
                    servicelistlabel = new Label();
                    servicelistlabel.AutoEllipsis = true;
                    servicelistlabel.Text = service["Name"].ToString();
                    servicelistlabel.Width = 300;
                    servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;
                    servicelistlabel.ForeColor = Color.FromArgb(70, 70, 70);
                    servicelistlabel.Padding = new Padding(7, 0, 0, 0);
                    servicelistlabel.BackColor = Color.Transparent;
                    // Each label gets a newly created Font, at 8, 8.5 or 9 points by column. These
                    // are the fonts the disposal loop at the top releases on the next refresh.
                    servicelistlabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.ServicesListTLP.Controls.Add(servicelistlabel, 0, i);

                    servicelistlabel = new Label();
                    servicelistlabel.Width = 300;
                    servicelistlabel.AutoEllipsis = true;
                    servicelistlabel.Text = service["DisplayName"].ToString();
                    servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;
                    servicelistlabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    servicelistlabel.BackColor = Color.Transparent;
                    this.ServicesListTLP.Controls.Add(servicelistlabel, 1, i);

                    servicelistlabel = new Label();
                    servicelistlabel.Text = service["State"].ToString();
                    servicelistlabel.AutoEllipsis = true;
                    servicelistlabel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    servicelistlabel.TextAlign = ContentAlignment.MiddleLeft;

                    this.ServicesListTLP.Controls.Add(servicelistlabel, 2, i);
                    servicelistlabel.BackColor = Color.Transparent;
                    // A state of "Stopped" in any letter case is shown in red, and every other
                    // state in black.
                    if (string.Equals(service["State"].ToString(), "Stopped", StringComparison.OrdinalIgnoreCase))
                    {
                        servicelistlabel.ForeColor = Color.Red;
                    }
                    else
                    {
                        servicelistlabel.ForeColor = Color.Black;
                    }
                    // One 27-pixel row style is added per service, which the height formula below
                    // relies on.
                    this.ServicesListTLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 27));
                }
                // The 30-pixel header row and 27 pixels for each service, with 15 pixels of slack.
                // For example, 4 services give 30 + 27 * 4 + 15 = 153 pixels.
                ServicesListTLP.Height = 30 + (27 * SrvList.Count) + 15;

                // A table taller than its host panel is made 18 pixels narrower than the panel;
                // otherwise it takes the panel's full width.
                if (ServicesListTLP.Height > ServicesListTLPPanel.Height)
                {
                    ServicesListTLP.Width = ServicesListTLPPanel.Width-18;
                }
                else
                {
                    ServicesListTLP.Width = ServicesListTLPPanel.Width;
                }
            }
            catch (Exception ex)
            {
                // Any failure not caught by an inner try ends the refresh here with a message,
                // leaving the fields already set as they were.
                CustomMessage(ex.Message.ToString() + "\nException occured in displaying the Hash");
            }
        }

        /// <summary>
        /// Slots 1 to 4 hold the general, SQL, database and services icons for one tree position,
        /// and 5 to 8 hold the same icons for the other. After the four updates the 14 by 14 image
        /// list is reassigned to MainTreeView and the tree is refreshed so the swapped images
        /// appear.
        /// </summary>
        public void showAlerts(Hashtable SqlHash)
        {
            try
            {
                // The four calls run in sequence, and each except showServicesAlerts catches its
                // own errors. An exception from showServicesAlerts skips the tree refresh below.
                showGeneralAlert(SqlHash);
                showSQLAlerts(SqlHash);
                showDBAlerts(SqlHash);
                showServicesAlerts(SqlHash);
                imglist.ImageSize = new Size(14, 14);
                MainTreeView.Select();
                MainTreeView.ImageList = imglist;
                MainTreeView.Refresh();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in ShowAlerts");
            }
        }

        /// <summary>
        /// Image slot 4 belongs to the first server and slot 8 to the second, matching by reference
        /// against Sql1Hash. The icon is red when ServicesStatus is false and green otherwise.
        /// </summary>
        public void showServicesAlerts(Hashtable SqlHash)
        {
            // The unboxing cast throws if ServicesStatus is missing or is not a bool. With no
            // catch of its own here, that exception reaches showAlerts.
            if (!((bool)SqlHash["ServicesStatus"]))
            {
                if (SqlHash == Sql1Hash)
                {
                    imglist.Images[4] = RedStatus;
                }
                else
                {
                    imglist.Images[8] = RedStatus;
                }
            }
            else if (SqlHash == Sql1Hash)
            {
                imglist.Images[4] = GreenStatus;
            }
            else
            {
                imglist.Images[8] = GreenStatus;
            }
        }
        /// <summary>
        /// The icon is red when hasDB is 0 and hasSQL is 0 or 1; every other combination is green.
        /// Convert.ToInt32 turns a missing (null) entry into 0, so a table with neither key counts
        /// as red. With hasSQL 1 and hasDB 1 the icon is green.
        /// </summary>
        public void showDBAlerts(Hashtable SqlHash)
        {
            try
            {
                if ((Convert.ToInt32(SqlHash["hasSQL"]) == 0) && (Convert.ToInt32(SqlHash["hasDB"]) == 0)
                    || ((Convert.ToInt32(SqlHash["hasSQL"]) == 1) && (Convert.ToInt32(SqlHash["hasDB"]) == 0)))
                {
                    // The Sql1Hash and Sql2Hash checks are separate ifs, and a table that matches
                    // neither changes no icon. A node index other than 0 or 1 also leaves every
                    // slot untouched.
                    if (SqlHash == Sql1Hash)
                    {
                        if (sql1Node.Index == 0)
                            imglist.Images[3] = RedStatus;
                        else if (sql1Node.Index == 1)
                            imglist.Images[7] = RedStatus;
                    }
                    if (SqlHash == Sql2Hash)
                    {
                        if (sql2Node.Index == 0)
                            imglist.Images[3] = RedStatus;
                        else if (sql2Node.Index == 1)
                            imglist.Images[7] = RedStatus;
                    }
                }
                else
                {
                    if (SqlHash == Sql1Hash)
                    {
                        if (sql1Node.Index == 0)
                            imglist.Images[3] = GreenStatus;
                        else if (sql1Node.Index == 1)
                            imglist.Images[7] = GreenStatus;
                    }
                    if (SqlHash == Sql2Hash)
                    {
                        if (sql2Node.Index == 0)
                            imglist.Images[3] = GreenStatus;
                        else if (sql2Node.Index == 1)
                            imglist.Images[7] = GreenStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\n Exception in showing DB Alerts");
            }
        }
        /// <summary>
        /// If any of the five counters is "NA" the icon goes red. Otherwise the critical limits are
        /// tested first, then the warning limits, and green is the fallback. PageReads, PageWrites
        /// and SQLCacheMemory are bad when high (&gt;=), and FreePages and BufferCacheHitRatio are
        /// bad when low (&lt;=).
        /// </summary>
        public void showSQLAlerts(Hashtable SqlHash)
        {
            try
            {
                if (SqlHash["PageReads"].ToString() != "NA" && SqlHash["PageWrites"].ToString() != "NA" && SqlHash["FreePages"].ToString() != "NA" && SqlHash["SQLCacheMemory"].ToString() != "NA" && SqlHash["BufferCacheHitRatio"].ToString() != "NA")
                {
                    // For example, BufferCacheHitRatio 92 with BufferCacheCritic 90 and
                    // BufferCacheWarn 95 passes the critical test, fails the warning test, and
                    // turns the icon orange, provided no other counter crosses a limit.
                    if (Convert.ToDouble(SqlHash["PageReads"]) >= Convert.ToDouble(ConfigHash["PageReadsCritic"])
                        || Convert.ToDouble(SqlHash["PageWrites"]) >= Convert.ToDouble(ConfigHash["PageWritesCritic"])
                        || Convert.ToDouble(SqlHash["FreePages"]) <= Convert.ToDouble(ConfigHash["FreePagesCritic"])
                        || Convert.ToDouble(SqlHash["SQLCacheMemory"]) >= Convert.ToDouble(ConfigHash["SQLCacheCritic"])
                        || Convert.ToDouble(SqlHash["BufferCacheHitRatio"]) <= Convert.ToDouble(ConfigHash["BufferCacheCritic"]))
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[2] = RedStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[6] = RedStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[2] = RedStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[6] = RedStatus;
                        }
                    }
                    else if (Convert.ToDouble(SqlHash["PageReads"]) >= Convert.ToDouble(ConfigHash["PageReadsWarn"])
                         || Convert.ToDouble(SqlHash["PageWrites"]) >= Convert.ToDouble(ConfigHash["PageWritesWarn"])
                         || Convert.ToDouble(SqlHash["FreePages"]) <= Convert.ToDouble(ConfigHash["FreePagesWarn"])
                         || Convert.ToDouble(SqlHash["SQLCacheMemory"]) >= Convert.ToDouble(ConfigHash["SQLCacheWarn"])
                         || Convert.ToDouble(SqlHash["BufferCacheHitRatio"]) <= Convert.ToDouble(ConfigHash["BufferCacheWarn"]))
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[2] = OrangeStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[6] = OrangeStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[2] = OrangeStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[6] = OrangeStatus;
                        }
                    }
                    else
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[2] = GreenStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[6] = GreenStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[2] = GreenStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[6] = GreenStatus;
                        }
                    }
                }
                else
                {
                    // A missing reading gives a red icon here, unlike showGeneralAlert, which
                    // shows green for "NA".
                    if (SqlHash == Sql1Hash)
                    {
                        if (sql1Node.Index == 0)
                            imglist.Images[2] = RedStatus;
                        else if (sql1Node.Index == 1)
                            imglist.Images[6] = RedStatus;
                    }
                    if (SqlHash == Sql2Hash)
                    {
                        if (sql2Node.Index == 0)
                            imglist.Images[2] = RedStatus;
                        else if (sql2Node.Index == 1)
                            imglist.Images[6] = RedStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in Showing SQL Alerts");
            }
        }

        /// <summary>
        /// If any of CPU, memory or disk is "NA" the icon is green. Otherwise any value at or above
        /// its critical limit gives red, and any at or above its warning limit gives orange. For
        /// example, CPU 85 with CpuWarn 80 and CpuCritic 90 gives orange when memory and disk stay
        /// below their warnings.
        /// </summary>
        public void showGeneralAlert(Hashtable SqlHash)
        {
            try
            {
                // The "NA" test calls ToString on each entry, so a missing key throws into the
                // catch below and leaves the icon unchanged.
                if (SqlHash["CPU"].ToString() != "NA" && SqlHash["MemoryUsage"].ToString() != "NA" && SqlHash["DiskUsage"].ToString() != "NA")
                {
                    if (Convert.ToDouble(SqlHash["CPU"]) >= Convert.ToDouble(ConfigHash["CpuCritic"])
                        || Convert.ToDouble(SqlHash["MemoryUsage"]) >= Convert.ToDouble(ConfigHash["MemoryCritic"])
                        || Convert.ToDouble(SqlHash["DiskUsage"]) >= Convert.ToDouble(ConfigHash["DiskCritic"]))
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[1] = RedStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[5] = RedStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[1] = RedStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[5] = RedStatus;
                        }
                    }
                    else if (Convert.ToDouble(SqlHash["CPU"]) >= Convert.ToDouble(ConfigHash["CpuWarn"])
                        || Convert.ToDouble(SqlHash["MemoryUsage"]) >= Convert.ToDouble(ConfigHash["MemoryWarn"])
                        || Convert.ToDouble(SqlHash["DiskUsage"]) >= Convert.ToDouble(ConfigHash["DiskWarn"]))
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[1] = OrangeStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[5] = OrangeStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[1] = OrangeStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[5] = OrangeStatus;
                        }
                    }
                    else
                    {
                        if (SqlHash == Sql1Hash)
                        {
                            if (sql1Node.Index == 0)
                                imglist.Images[1] = GreenStatus;
                            else if (sql1Node.Index == 1)
                                imglist.Images[5] = GreenStatus;
                        }
                        if (SqlHash == Sql2Hash)
                        {
                            if (sql2Node.Index == 0)
                                imglist.Images[1] = GreenStatus;
                            else if (sql2Node.Index == 1)
                                imglist.Images[5] = GreenStatus;
                        }
                    }
                }
                else
                {
                    if (SqlHash == Sql1Hash)
                    {
                        if (sql1Node.Index == 0)
                            imglist.Images[1] = GreenStatus;
                        else if (sql1Node.Index == 1)
                            imglist.Images[5] = GreenStatus;
                    }
                    if (SqlHash == Sql2Hash)
                    {
                        if (sql2Node.Index == 0)
                            imglist.Images[1] = GreenStatus;
                        else if (sql2Node.Index == 1)
                            imglist.Images[5] = GreenStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in showing general alerts");
            }
        }
        /// <summary>
        /// The sender's exact runtime type name decides the cast. Anything whose name is not
        /// "Label" or "Panel" is cast to PictureBox, which throws InvalidCastException for any
        /// other type. All three kinds carry the database index in Tag.
        /// </summary>
        public void Server1DBControl_Click(Object sender, EventArgs e)
        {
            
           
            int tag;
            string ClassType = sender.GetType().Name;
            if (string.Compare(ClassType, "Label", true) == 0)
            {
                Label clickedLabel = (Label)sender;
                // The Tag value indexes the parallel per-database arrays on Sql1: control label,
                // arrow picture, text panel, outer panel and title panel.
                tag = Convert.ToInt32(clickedLabel.Tag);
            }
            else if (string.Compare(ClassType, "Panel", true) == 0)
            {
                Panel clickedPanel = (Panel)sender;
                tag = Convert.ToInt32(clickedPanel.Tag);
            }
            else
            {
                PictureBox bpic = (PictureBox)sender;
                tag = Convert.ToInt32(bpic.Tag);

            }

            // "+" marks a collapsed entry and "-" an expanded one. Text that is neither leaves the
            // click doing nothing.
            if (Sql1.IndividualDBControlLabel[tag].Text == "+")
            {
                Sql1.IndividualDBControlLabel[tag].Text = "-";
                Sql1.IndividualDBControlPictbox[tag].Image = Sql1.upArrow_image;
                Sql1.IndividualDBTextPanel[tag].Show();
                // Panels after the clicked one move down by the text panel's height. The loop
                // stops before DBCount - 1, so with DBCount 5 and tag 1 it moves panels 2 and 3.
                for (int i = tag + 1; i < ((Convert.ToInt32(Sql1Hash["DBCount"])) - 1); i++)
                {
                    Sql1.IndividualDBPanel[i].Location = new System.Drawing.Point(Sql1.IndividualDBPanel[i].Location.X, Sql1.IndividualDBPanel[i].Location.Y + Sql1.IndividualDBTextPanel[tag].Height);

                }
                // The clicked panel and the outer details panel both grow by the same height
                // before controlsize is called with Sql1.
                Sql1.IndividualDBPanel[tag].Height = Sql1.IndividualDBPanel[tag].Height + Sql1.IndividualDBTextPanel[tag].Height;
                Sql1.DatabaseDetailsTextPanel.Height = Sql1.DatabaseDetailsTextPanel.Height + Sql1.IndividualDBTextPanel[tag].Height;
                controlsize(Sql1);
                Sql1.IndividualDBTitlePanel[tag].Refresh();

            }
            else if (Sql1.IndividualDBControlLabel[tag].Text == "-")
            {
                // Collapsing subtracts the same text panel height that expanding added. If that
                // height changes while the entry is open, positions and panel heights no longer
                // return to where they started.
                Sql1.IndividualDBControlLabel[tag].Text = "+";
                Sql1.IndividualDBControlPictbox[tag].Image = Sql1.downArrow_image;
                Sql1.IndividualDBTextPanel[tag].Hide();
                for (int i = tag + 1; i < ((Convert.ToInt32(Sql1Hash["DBCount"])) - 1); i++)
                {
                    Sql1.IndividualDBPanel[i].Location = new System.Drawing.Point(Sql1.IndividualDBPanel[i].Location.X, Sql1.IndividualDBPanel[i].Location.Y - Sql1.IndividualDBTextPanel[tag].Height);

                }
                Sql1.IndividualDBPanel[tag].Height = Sql1.IndividualDBPanel[tag].Height - Sql1.IndividualDBTextPanel[tag].Height;
                Sql1.DatabaseDetailsTextPanel.Height = Sql1.DatabaseDetailsTextPanel.Height - Sql1.IndividualDBTextPanel[tag].Height;
                controlsize(Sql1);
                Sql1.IndividualDBTitlePanel[tag].Refresh();

            }
        }
         /// <summary>
         /// This mirrors Server1DBControl_Click for the second server, using Sql2 and Sql2Hash.
         /// </summary>
         public void Server2DBControl_Click(Object sender, EventArgs e)
         {
            
             int tag;
             string ClassType = sender.GetType().Name;
             if (string.Compare(ClassType, "Label", true) == 0)
             {
                 Label clickedLabel = (Label)sender;
                 tag = Convert.ToInt32(clickedLabel.Tag);
             }
             else if (string.Compare(ClassType, "Panel", true) == 0)
             {
                 Panel clickedPanel = (Panel)sender;
                 tag = Convert.ToInt32(clickedPanel.Tag);
             }
             else
             {
                 PictureBox bpic = (PictureBox)sender;
                 tag = Convert.ToInt32(bpic.Tag);

             }

             if (Sql2.IndividualDBControlLabel[tag].Text == "+")
             {
                 Sql2.IndividualDBControlLabel[tag].Text = "-";
                 Sql2.IndividualDBControlPictbox[tag].Image = Sql2.upArrow_image;
                 Sql2.IndividualDBTextPanel[tag].Show();
                 // The loop bound comes from Sql2Hash["DBCount"], so it has to agree with the
                 // number of panels built for Sql2.
                 for (int i = tag + 1; i < ((Convert.ToInt32(Sql2Hash["DBCount"])) - 1); i++)
                 {
                     Sql2.IndividualDBPanel[i].Location = new System.Drawing.Point(Sql2.IndividualDBPanel[i].Location.X, Sql2.IndividualDBPanel[i].Location.Y + Sql2.IndividualDBTextPanel[tag].Height);

                 }
                 Sql2.IndividualDBPanel[tag].Height = Sql2.IndividualDBPanel[tag].Height + Sql2.IndividualDBTextPanel[tag].Height;
                 Sql2.DatabaseDetailsTextPanel.Height = Sql2.DatabaseDetailsTextPanel.Height + Sql2.IndividualDBTextPanel[tag].Height;
                 controlsize(Sql2);
                 Sql2.IndividualDBTitlePanel[tag].Refresh();
             }
             else if (Sql2.IndividualDBControlLabel[tag].Text == "-")
             {
                 Sql2.IndividualDBControlLabel[tag].Text = "+";
                 Sql2.IndividualDBControlPictbox[tag].Image = Sql2.downArrow_image;
                 Sql2.IndividualDBTextPanel[tag].Hide();
                 for (int i = tag + 1; i < ((Convert.ToInt32(Sql2Hash["DBCount"])) - 1); i++)
                 {
                     Sql2.IndividualDBPanel[i].Location = new System.Drawing.Point(Sql2.IndividualDBPanel[i].Location.X, Sql2.IndividualDBPanel[i].Location.Y - Sql2.IndividualDBTextPanel[tag].Height);

                 }
                 Sql2.IndividualDBPanel[tag].Height = Sql2.IndividualDBPanel[tag].Height - Sql2.IndividualDBTextPanel[tag].Height;
                 Sql2.DatabaseDetailsTextPanel.Height = Sql2.DatabaseDetailsTextPanel.Height - Sql2.IndividualDBTextPanel[tag].Height;
                 controlsize(Sql2);
                 Sql2.IndividualDBTitlePanel[tag].Refresh();
             }
         }

        /// <summary>
        /// Runs when one machine's connection attempt fails. testCount counts finished attempts,
        /// and the report and discovery controls are re-enabled only when it equals machineCount
        /// exactly.
        /// </summary>
        public void ConnectionFailed(string errmsg, string macName)
        {
            try
            {
                submitFlag = 1;
                clicked = 0;
                testCount++;
                if (testCount == machineCount)
                {
                    MakeReportPictBox.Enabled = true;
                    discoveryTitle.Enabled = true;
                }
                // The error message is shown only when refreshFlag is 0.
                if (refreshFlag == 0)
                {
                    // Only the text before the first '(' is shown. For example, "Timeout (code 5)"
                    // becomes "Timeout ".
                    if (errmsg.Contains("("))
                    {
                        string[] messageParts = errmsg.Split('(');
                        CustomMessage("Failed to Connect : " + macName + "\n\nError Information : " + messageParts[0]);
                    }
                    else
                        CustomMessage("Failed to Connect : " + macName + "\n\nError Information : " + errmsg);
                }
                // If either worker reference is null, one failure re-enables refresh at once.
                // Otherwise the first failure only sets failureCounter to 1, and the refresh
                // button returns on the next failure.
                if (failureCounter == 0 && (wk1 == null || wk2 == null))
                {
                    RefreshButtonPictBox.Enabled = true;
                    clicked = 0;
                }
                else if (failureCounter == 0)
                    failureCounter = 1;
                else if (failureCounter == 1)
                {
                    RefreshButtonPictBox.Enabled = true;
                    clicked = 0;
                }
                // The cancel button is re-enabled on every path that reaches this line.
                CancellingButton.Enabled = true;

            }
            catch (ThreadAbortException) { }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in Connection failed");
            }
        }
        public void StatusUpdate(string msg)
        {
            // The workers call this from their own threads; the status line is laid out on the UI
            // thread, and the worker goes on without waiting for it. A worker stopped by the close
            // button still clears its status, when the window may be gone.
            if (InvokeRequired)
            {
                try
                {
                    // BeginInvoke requires the delegate type's signature to match StatusUpdate.
                    // The queued call re-enters this method on the UI thread, where InvokeRequired
                    // is false.
                    BeginInvoke(new CoreDBdetails.UpdateStatus(StatusUpdate), new object[] { msg });
                }
                catch (InvalidOperationException)
                {
                }
                return;
            }
            // The label is shown first and hidden again for an empty message. An empty string
            // therefore ends with the download link visible and the label hidden and blank.
            DownloadMorefreetoolsLink.Hide();
            StatusLabel.Show();
            StatusLabel.Text = msg;
            if (msg == string.Empty)
            {
                StatusLabel.Hide();
                DownloadMorefreetoolsLink.Show();
            }
        }
    }
}
