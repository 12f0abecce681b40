/*
 * Colours each server's dashboard status images, chooses which detail panel the form shows, and
 * fills per-database readouts from Hashtables of collected values for two monitored servers. Every
 * method works out which server a table belongs to by comparing it by reference with Sql1Hash or
 * Sql2Hash. Thresholds and machine names are read from ConfigHash. ShowDetails and MakeDBDetails
 * re-enter themselves on the UI thread through Invoke before touching controls. MakeDBDetails must
 * have built a server's DBInfoUI before ShowDetails handles that server's non-null table, because
 * ShowDetails shows and hides the panels it creates. Failures are reported through CustomMessage
 * with a tag naming the step, and are not thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Collections;

    namespace SQLServerMonitor
    {
        public partial class SQLMonitor : Form
        {
            #region DashboardStatusIndicators
            /// <summary>
            /// Sets the seven status images for one server from the values in SqlHash. It uses the
            /// controls ending in 1 when SqlHash is Sql1Hash and those ending in 2 when it is
            /// Sql2Hash. A table that is neither reference reads every value but changes no image.
            /// Each metric becomes red, orange or green against its Critic and Warn thresholds, and
            /// red when the value is NA. The method has no InvokeRequired check of its own.
            /// </summary>
            public void showDashboardAlerts(Hashtable SqlHash)
            {
                // The outer try reports anything that escapes the per-metric blocks, tagged WHOLE.
                try
                {
                    // A null table skips every metric, so all indicators keep their previous
                    // images.
                    if (SqlHash != null)
                    {
                        #region cpu
                        // Each metric has its own try. A missing key or an unparsable value here
                        // is reported with the CPU tag, and memory, disk and the other checks
                        // still run.
                        try
                        {
                            // A missing CPU key makes the indexer return null, and ToString then
                            // throws into the catch below. The literal NA counts as no reading and
                            // goes to the else branch.
                            if (SqlHash["CPU"].ToString() != "NA")
                            {
                                // Higher CPU is worse. With CpuWarn 70 and CpuCritic 90, a reading
                                // of 95 is red. A reading of 85 fails this test, passes the next
                                // one and is orange. A reading of 40 is green. Thresholds are
                                // converted from ConfigHash objects on every comparison.
                                if (Convert.ToDouble(SqlHash["CPU"]) >= Convert.ToDouble(ConfigHash["CpuCritic"]))
                                {
                                    // The comparison is by reference. A different table with equal
                                    // contents matches neither branch and leaves the image
                                    // unchanged.
                                    if (SqlHash == Sql1Hash)
                                        cpu1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        cpu2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["CPU"]) >= Convert.ToDouble(ConfigHash["CpuWarn"]))
                                {
                                    // Orange covers CpuWarn <= CPU < CpuCritic. A reading of
                                    // exactly 70 with the thresholds above lands here.
                                    if (SqlHash == Sql1Hash)
                                        cpu1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        cpu2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["CPU"]) < Convert.ToDouble(ConfigHash["CpuWarn"]))
                                {
                                    // This test is the exact complement of the Warn test, so any
                                    // finite reading that reaches it is green. A NaN reading fails
                                    // all three comparisons and keeps the old image.
                                    if (SqlHash == Sql1Hash)
                                        cpu1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        cpu2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA reading gets the same red image as a value at or above
                                // CpuCritic.
                                if (SqlHash == Sql1Hash)
                                    cpu1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    cpu2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // The tag is appended straight after the exception text with no
                            // separator, so the message ends in CPU.
                            CustomMessage(e.Message.ToString()+"CPU");
                        }
                        #endregion

                        #region mem
                        // Memory uses the same higher-is-worse scheme with MemoryWarn and
                        // MemoryCritic. A failure here is tagged MEM and does not stop the checks
                        // that follow.
                        try
                        {
                            if (SqlHash["MemoryUsage"].ToString() != "NA")
                            {
                                // Example: with MemoryWarn 80 and MemoryCritic 95, a MemoryUsage
                                // of 96 is red. A value of exactly 80 is orange, because both
                                // tests use >=. A value of 79.9 is green.
                                if (Convert.ToDouble(SqlHash["MemoryUsage"]) >= Convert.ToDouble(ConfigHash["MemoryCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        memory1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        memory2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["MemoryUsage"]) >= Convert.ToDouble(ConfigHash["MemoryWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        memory1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        memory2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["MemoryUsage"]) < Convert.ToDouble(ConfigHash["MemoryWarn"]))
                                {
                                    // Reached only for values below MemoryWarn. A NaN value falls
                                    // through every test and keeps the old image.
                                    if (SqlHash == Sql1Hash)
                                        memory1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        memory2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // NA memory is shown red, like a critical value.
                                if (SqlHash == Sql1Hash)
                                    memory1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    memory2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // MEM is appended to the exception text to identify which block
                            // failed.
                            CustomMessage(e.Message.ToString()+"MEM");
                        }
                        #endregion

                        #region disk
                        // Disk follows the same pattern as CPU and memory, using DiskWarn and
                        // DiskCritic from ConfigHash and the DiskUsage value.
                        try
                        {
                            if (SqlHash["DiskUsage"].ToString() != "NA")
                            {
                                // Example: with DiskWarn 75 and DiskCritic 90, a DiskUsage of 90
                                // is red because the test is >=. A value of 89 is orange and 50 is
                                // green.
                                if (Convert.ToDouble(SqlHash["DiskUsage"]) >= Convert.ToDouble(ConfigHash["DiskCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        disk1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        disk2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["DiskUsage"]) >= Convert.ToDouble(ConfigHash["DiskWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        disk1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        disk2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["DiskUsage"]) < Convert.ToDouble(ConfigHash["DiskWarn"]))
                                {
                                    // Green means below DiskWarn.
                                    if (SqlHash == Sql1Hash)
                                        disk1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        disk2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA disk reading is red.
                                if (SqlHash == Sql1Hash)
                                    disk1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    disk2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures in the disk block are tagged DISK.
                            CustomMessage(e.Message.ToString()+"DISK");
                        }
                        #endregion

                        #region pr
                        try
                        {
                            if (SqlHash["PageReads"].ToString() != "NA")
                            {
                                // Example: with PageReadsWarn 100 and PageReadsCritic 200, a value
                                // of 250 is red, 150 is orange and 20 is green. The thresholds are
                                // absolute numbers compared directly with the stored value.
                                if (Convert.ToDouble(SqlHash["PageReads"]) >= Convert.ToDouble(ConfigHash["PageReadsCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageReads1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageReads2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["PageReads"]) >= Convert.ToDouble(ConfigHash["PageReadsWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageReads1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageReads2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["PageReads"]) < Convert.ToDouble(ConfigHash["PageReadsWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageReads1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageReads2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA page-read value is shown red.
                                if (SqlHash == Sql1Hash)
                                    PageReads1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    PageReads2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures here are tagged PR.
                            CustomMessage(e.Message.ToString()+"PR");
                        }
                        #endregion

                        #region pw
                        // Page writes repeat the page-read logic with PageWritesWarn and
                        // PageWritesCritic.
                        try
                        {
                            if (SqlHash["PageWrites"].ToString() != "NA")
                            {
                                // Example: with PageWritesWarn 50 and PageWritesCritic 120, a
                                // value of 120 is red, 60 is orange and 49 is green.
                                if (Convert.ToDouble(SqlHash["PageWrites"]) >= Convert.ToDouble(ConfigHash["PageWritesCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageWrites1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageWrites2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["PageWrites"]) >= Convert.ToDouble(ConfigHash["PageWritesWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageWrites1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageWrites2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["PageWrites"]) < Convert.ToDouble(ConfigHash["PageWritesWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        PageWrites1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        PageWrites2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA page-write value is shown red.
                                if (SqlHash == Sql1Hash)
                                    PageWrites1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    PageWrites2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures here are tagged PW.
                            CustomMessage(e.Message.ToString()+"PW");
                        }
                        #endregion

                        #region fp
                        // Free pages are lower-is-worse. The tests use <=, and the Critic
                        // threshold is checked first, so FreePagesCritic has to be the smaller of
                        // the two thresholds for orange to be reachable.
                        try
                        {
                            if (SqlHash["FreePages"].ToString() != "NA")
                            {
                                // Example: with FreePagesCritic 100 and FreePagesWarn 500, a value
                                // of 80 is red. A value of 300 is orange, and so is 500, because
                                // <= includes equality. A value of 501 is green.
                                if (Convert.ToDouble(SqlHash["FreePages"]) <= Convert.ToDouble(ConfigHash["FreePagesCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        FreePages1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        FreePages2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["FreePages"]) <= Convert.ToDouble(ConfigHash["FreePagesWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        FreePages1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        FreePages2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["FreePages"]) > Convert.ToDouble(ConfigHash["FreePagesWarn"]))
                                {
                                    // Green only when the value is strictly above FreePagesWarn.
                                    if (SqlHash == Sql1Hash)
                                        FreePages1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        FreePages2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA free-pages value is shown red, the same as a shortage.
                                if (SqlHash == Sql1Hash)
                                    FreePages1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    FreePages2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures here are tagged FP.
                            CustomMessage(e.Message.ToString()+"FP");
                        }
                        #endregion

                        #region sqlcm
                        // The SQL cache value is higher-is-worse. Its value key is SQLCacheMemory,
                        // while its threshold keys are SQLCacheWarn and SQLCacheCritic.
                        try
                        {
                            if (SqlHash["SQLCacheMemory"].ToString() != "NA")
                            {
                                // Example: with SQLCacheWarn 1000 and SQLCacheCritic 2000, a value
                                // of 2500 is red, 1500 is orange and 800 is green.
                                if (Convert.ToDouble(SqlHash["SQLCacheMemory"]) >= Convert.ToDouble(ConfigHash["SQLCacheCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        SQLCache1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        SQLCache2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["SQLCacheMemory"]) >= Convert.ToDouble(ConfigHash["SQLCacheWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        SQLCache1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        SQLCache2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["SQLCacheMemory"]) < Convert.ToDouble(ConfigHash["SQLCacheWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        SQLCache1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        SQLCache2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA cache value is shown red.
                                if (SqlHash == Sql1Hash)
                                    SQLCache1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    SQLCache2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures here are tagged SQLCM.
                            CustomMessage(e.Message.ToString()+"SQLCM");
                        }
                        #endregion

                        #region bchr
                        // Buffer cache hit ratio is lower-is-worse, like free pages.
                        // BufferCacheCritic is checked first with <=, so it has to be the smaller
                        // threshold.
                        try
                        {
                            if (SqlHash["BufferCacheHitRatio"].ToString() != "NA")
                            {
                                // Example: with BufferCacheCritic 90 and BufferCacheWarn 95, a
                                // ratio of 85 is red, 93 or exactly 95 is orange, and 99 is green.
                                if (Convert.ToDouble(SqlHash["BufferCacheHitRatio"]) <= Convert.ToDouble(ConfigHash["BufferCacheCritic"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        BufferCache1Statusindicator.Image = DashboardRedStatus;
                                    else if (SqlHash == Sql2Hash)
                                        BufferCache2Statusindicator.Image = DashboardRedStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["BufferCacheHitRatio"]) <= Convert.ToDouble(ConfigHash["BufferCacheWarn"]))
                                {
                                    if (SqlHash == Sql1Hash)
                                        BufferCache1Statusindicator.Image = DashboardOrangeStatus;
                                    else if (SqlHash == Sql2Hash)
                                        BufferCache2Statusindicator.Image = DashboardOrangeStatus;
                                }
                                else if (Convert.ToDouble(SqlHash["BufferCacheHitRatio"]) > Convert.ToDouble(ConfigHash["BufferCacheWarn"]))
                                {
                                    // Green only above BufferCacheWarn.
                                    if (SqlHash == Sql1Hash)
                                        BufferCache1Statusindicator.Image = DashboardGreenStatus;
                                    else if (SqlHash == Sql2Hash)
                                        BufferCache2Statusindicator.Image = DashboardGreenStatus;
                                }

                            }
                            else
                            {
                                // An NA ratio is shown red.
                                if (SqlHash == Sql1Hash)
                                    BufferCache1Statusindicator.Image = DashboardRedStatus;
                                else if (SqlHash == Sql2Hash)
                                    BufferCache2Statusindicator.Image = DashboardRedStatus;
                            }
                        }
                        catch (Exception e)
                        {
                            // Failures here are tagged BCHR, the last per-metric tag.
                            CustomMessage(e.Message.ToString()+"BCHR");
                        }
                        #endregion
                    }

                }
                catch (Exception e)
                {
                    // Any exception not caught by the blocks above is reported here, tagged WHOLE.
                    CustomMessage(e.Message.ToString()+"WHOLE");
                }
            }
            #endregion
            #region showdetails
            //displays details after processing Sql1Hash and Sql2Hash
            public void ShowDetails() //actual panel that is displayed: illustrating real time db info readouts
            {
                // Any exception in the body is reported in the catch at the end. Examples are a
                // null SelectedNode, a missing machine-name key in ConfigHash, or a server whose
                // DBInfoUI is still null. Such an exception also skips the timer restart for this
                // call.
                try
                {

                    // On a worker thread the method re-enters itself on the UI thread. Invoke
                    // blocks until that inner run finishes. The outer call then does nothing
                    // further, because all the work sits in the else branch.
                    if (InvokeRequired)
                    {

                        // We're not in the UI thread, so we need to call Invoke
                        DisplayDetails DD = new DisplayDetails(ShowDetails);
                        // The DisplayDetails delegate takes no arguments, so the inner run reads
                        // Sql1Hash, Sql2Hash and the tree selection as they are at that moment.
                        Invoke(DD);

                    }
                    else
                    {
                        // The services list starts hidden on every call and is shown again only
                        // when a child node at index 3 is selected below.
                        ServicesListPanel.Hide();
                        // Alerts and general readouts are refreshed for every server that has a
                        // table, whatever node is selected.
                        if (Sql1Hash != null)
                        {

                            // Sql1 is created only by MakeDBDetails. That method must therefore
                            // have run for Sql1Hash before this point, or this line throws and the
                            // catch reports it. The panel is hidden here so that only the branch
                            // below decides whether it reappears.
                            Sql1.DatabaseDetailsTextPanel.Hide();
                            // showAlerts is passed the same table that DisplaySQLHash receives
                            // next.
                            showAlerts(Sql1Hash);
                            DisplaySQLHash(Sql1Hash);
                        }

                        if (Sql2Hash != null)
                        {

                            // Same rule as for server 1: Sql2 has to exist once Sql2Hash is
                            // non-null.
                            Sql2.DatabaseDetailsTextPanel.Hide();
                            showAlerts(Sql2Hash);
                            DisplaySQLHash(Sql2Hash);
                        }


                        // Root-node case. The node text is compared with the configured machine
                        // name ignoring case, so a node reading srv01 matches a config value of
                        // SRV01. The sql1Node test comes first, so SelectedNode is not read when
                        // there is no server-1 node.
                        if (sql1Node != null && String.Compare(MainTreeView.SelectedNode.Text, ConfigHash["Server1_MachineName"].ToString(), true) == 0 && Sql1Hash != null)
                        {
                            // DisplaySQLHash runs again for the selected server, so its call is
                            // the last one before the general panel is shown.
                            DisplaySQLHash(Sql1Hash);
                            SQLDetailsPanel.Hide();
                            ErrorPanel.Hide();
                            DatabaseDetailsPanel.Hide();
                            ServicesListPanel.Hide();
                            // GeneralServerDetailsPanel is left as the only one of the five detail
                            // panels shown.
                            GeneralServerDetailsPanel.Show();
                        }

                        else if (sql2Node != null && String.Compare(MainTreeView.SelectedNode.Text, ConfigHash["Server2_MachineName"].ToString(), true) == 0 && Sql2Hash != null)
                        {
                            // Server 2's root node gets the same treatment, matched against
                            // Server2_MachineName.
                            DisplaySQLHash(Sql2Hash);
                            SQLDetailsPanel.Hide();
                            DatabaseDetailsPanel.Hide();
                            ServicesListPanel.Hide();
                            ErrorPanel.Hide();
                            GeneralServerDetailsPanel.Show();
                        }

                        else if ((sql1Node != null || sql2Node != null) && MainTreeView.SelectedNode.Level != 0)
                        {
                            // Child-node case. The server is identified by the parent's text, and
                            // the child's Index picks the view: 0 for general details, 1 for SQL
                            // Server details, 2 for database details, 3 for the services list. Any
                            // other index only refreshes the readouts and leaves the panels as
                            // they were.
                            if (sql1Node != null && String.Compare(MainTreeView.SelectedNode.Parent.Text, ConfigHash["Server1_MachineName"].ToString(), true) == 0 && Sql1Hash != null)
                            {
                                DisplaySQLHash(Sql1Hash);
                                // Index 0 repeats the general-details view used for the root node.
                                if (MainTreeView.SelectedNode.Index == 0)
                                {
                                    SQLDetailsPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    ErrorPanel.Hide();
                                    ServicesListPanel.Hide();
                                    GeneralServerDetailsPanel.Show();
                                }
                                else if (MainTreeView.SelectedNode.Index == 1)
                                {
                                    DatabaseDetailsPanel.Hide();
                                    ServicesListPanel.Hide();
                                    GeneralServerDetailsPanel.Hide();

                                    // hasSQL goes through Convert.ToInt32, so a missing key
                                    // becomes 0 and shows the error text. A value other than 0 or
                                    // 1 matches neither branch and leaves SQLDetailsPanel and
                                    // ErrorPanel unchanged.
                                    if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1)
                                    {
                                        ErrorPanel.Hide();
                                        SQLDetailsPanel.Show();
                                    }
                                    else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 0)
                                    {
                                        SQLDetailsPanel.Hide();
                                        // SQLErrorLabel is rewritten before every ErrorPanel.Show
                                        // in this method, so its text names the view that was
                                        // chosen.
                                        SQLErrorLabel.Text = "SQL Server Details Not Available";
                                        ErrorPanel.Show();
                                    }

                                }


                                else if (MainTreeView.SelectedNode.Index == 2)
                                {
                                    SQLDetailsPanel.Hide();
                                    ServicesListPanel.Hide();
                                    GeneralServerDetailsPanel.Hide();
                                    // MakeDBDetails adds both servers' DBInfoUI panels to
                                    // DBDetailsTextPanel. The other server's panel is hidden so
                                    // that only this server's databases appear. Sql2 stays null
                                    // until MakeDBDetails has handled Sql2Hash, which is why it is
                                    // checked here.
                                    if (Sql2 != null)
                                        Sql2.DatabaseDetailsTextPanel.Hide();
                                    
                                    // Outcomes: hasSQL 1 with hasDB 1 shows the database view.
                                    // hasSQL 1 with hasDB 0, or both 0, shows the error text.
                                    // hasSQL 0 with hasDB 1 matches no branch, so
                                    // DatabaseDetailsPanel and ErrorPanel keep their current
                                    // state.
                                    if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql1Hash["hasDB"]) == 1)
                                    {
                                        ErrorPanel.Hide();
                                        // This server's panel is shown inside
                                        // DatabaseDetailsPanel, and controlsize is given Sql1
                                        // before the outer panel becomes visible.
                                        Sql1.DatabaseDetailsTextPanel.Show();
                                        controlsize(Sql1);
                                        DatabaseDetailsPanel.Show();


                                    }
                                    else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql1Hash["hasDB"]) == 0)
                                    {

                                        // The inner and outer database panels are both hidden
                                        // before the error text is shown.
                                        Sql1.DatabaseDetailsTextPanel.Hide();
                                        DatabaseDetailsPanel.Hide();
                                        SQLErrorLabel.Text = "Database Details Not Available";
                                        ErrorPanel.Show();
                                    }
                                    else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 0 && Convert.ToInt32(Sql1Hash["hasDB"]) == 0)
                                    {

                                        Sql1.DatabaseDetailsTextPanel.Hide();
                                        DatabaseDetailsPanel.Hide();
                                        SQLErrorLabel.Text = "Database Details Not Available";
                                        ErrorPanel.Show();
                                    }
                                }
                                else if (MainTreeView.SelectedNode.Index == 3)
                                {
                                    // Index 3 shows only the services list, which was hidden at
                                    // the top of the method.
                                    SQLDetailsPanel.Hide();
                                    GeneralServerDetailsPanel.Hide();
                                    ErrorPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    ServicesListPanel.Show();
                                }
                            }

                        else if (sql2Node != null && String.Compare(MainTreeView.SelectedNode.Parent.Text, ConfigHash["Server2_MachineName"].ToString(), true) == 0 && Sql2Hash != null)
                        {
                            // This branch mirrors the server-1 child branch with Sql2Hash and
                            // Sql2. Changes to one branch need matching changes in the other.
                            DisplaySQLHash(Sql2Hash);
                            if (MainTreeView.SelectedNode.Index == 0)
                            {
                                SQLDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                ErrorPanel.Hide();
                                GeneralServerDetailsPanel.Show();
                            }
                            else if (MainTreeView.SelectedNode.Index == 1)
                            {
                                DatabaseDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                GeneralServerDetailsPanel.Hide();

                                // As for server 1, a missing hasSQL key converts to 0 and leads to
                                // the error text.
                                if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    SQLDetailsPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 0)
                                {
                                    SQLDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "SQL Server Details Not Available";
                                    ErrorPanel.Show();
                                }

                            }


                            else if (MainTreeView.SelectedNode.Index == 2)
                            {
                                SQLDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                GeneralServerDetailsPanel.Hide();
                                // Server 1's database panel is hidden so that only server 2's
                                // panel shows in the shared container.
                                if (Sql1 != null)
                                    Sql1.DatabaseDetailsTextPanel.Hide();

                                // The hasSQL/hasDB combinations follow the same table as for
                                // server 1, including the combination that matches no branch.
                                if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql2Hash["hasDB"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    Sql2.DatabaseDetailsTextPanel.Show();
                                    // controlsize receives Sql2 here, the DBInfoUI that is about
                                    // to be shown.
                                    controlsize(Sql2);
                                    DatabaseDetailsPanel.Show();


                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql2Hash["hasDB"]) == 0)
                                {

                                    Sql2.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 0 && Convert.ToInt32(Sql2Hash["hasDB"]) == 0)
                                {
                                    Sql2.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }

                            }
                            else if (MainTreeView.SelectedNode.Index == 3)
                            {
                                // Services list view for server 2.
                                SQLDetailsPanel.Hide();
                                GeneralServerDetailsPanel.Hide();
                                ErrorPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                ServicesListPanel.Show();
                            }
                        }
                    }
                        // Reached after each UI-thread pass that raised no exception, so the
                        // refresh timer runs again once the details have been laid out.
                        RefreshTimer.Enabled = true;
                        RefreshTimer.Start();
                    }//invoke else ends
                }
                catch (Exception e)
                {
                    // The newline separates the exception text from the name of the step.
                    CustomMessage(e.Message.ToString() + "\nException occured during showing details");
                }
            }
            #endregion
            #region MakeDBdetails
            /// <summary>
            /// Fills one server's per-database labels from dthash. dthash must be Sql1Hash or
            /// Sql2Hash by reference, and any other table is ignored. The first call for a server
            /// constructs a DBInfoUI from DBCount, draws it, and adds its panel to
            /// DBDetailsTextPanel. Later calls reuse those controls, so the number of panels is
            /// fixed by the first DBCount seen.
            /// </summary>
            public void MakeDBDetails(Hashtable dthash)
            {
                // Exceptions, such as a missing per-database key, end the fill at the failing row
                // and are reported below.
                try
                {
                    // viewBuilt marks a freshly built view, so Click handlers are attached only once.
                    // If they were attached on every refresh, each click would fire the handler
                    // once for every refresh that had run.
                    int viewBuilt = 0;
                    // dthash is passed through the argument array, so the re-entered call receives
                    // the same reference and its Sql1Hash and Sql2Hash tests still match.
                    if (InvokeRequired)
                    {
                        MakeDB DB = new MakeDB(MakeDBDetails);
                        Invoke(DB, new Object[] { dthash });

                    }
                    else
                    {

                        // Reference test: only the stored server-1 table selects the server-1
                        // controls.
                        if (dthash == Sql1Hash)
                        {

                            if (Sql1 == null)
                            {


                                // DBCount goes through Convert.ToInt32, so a missing key becomes
                                // 0.
                                Sql1 = new DBInfoUI(Convert.ToInt32(dthash["DBCount"]));



                                // DrawDBPanels runs before the panel is added to the container.
                                // Both happen only once per server, because this block is skipped
                                // after Sql1 is set.
                                Sql1.DrawDBPanels();
                                DBDetailsTextPanel.Controls.Add(Sql1.DatabaseDetailsTextPanel);
                                viewBuilt = 1;
                            }

                            // Keys are built from the index: for i = 1 the name comes from
                            // DB1_Name and the size from DB1_DatabaseSize. The bound is DBCount -
                            // 1, so with DBCount 4 the loop fills rows 0, 1 and 2.
                            for (int i = 0; i < Convert.ToInt32(dthash["DBCount"]) - 1; i++)
                            {

                                Sql1.IndividualDBNameLabel[i].Text = dthash["DB" + i.ToString() + "_Name"].ToString();

                                Sql1.ActiveTransactionsValue[i].Text = dthash["DB" + i.ToString() + "_ActiveTransactions"].ToString();

                                Sql1.DatabaseSizeValue[i].Text = dthash["DB" + i.ToString() + "_DatabaseSize"].ToString();

                                Sql1.LogUsedValue[i].Text = dthash["DB" + i.ToString() + "_LogUsed"].ToString();

                                // CacheHitRatioValue is filled from the _LogCacheHitRatio key.
                                Sql1.CacheHitRatioValue[i].Text = dthash["DB" + i.ToString() + "_LogCacheHitRatio"].ToString();

                                Sql1.TransactionsPersecValue[i].Text = dthash["DB" + i.ToString() + "_TransactionsPersec"].ToString();

                                // If the first call throws partway through the loop, Sql1 is
                                // already set. Later calls then never attach handlers to the rows
                                // that were not reached.
                                if (viewBuilt == 1)
                                {
                                    // Server 1's database panels share Server1DBControl_Click.
                                    // The picture box, the name label and the title panel all
                                    // respond, so a click anywhere on the header is handled.
                                    Sql1.IndividualDBControlPictbox[i].Click += new System.EventHandler(Server1DBControl_Click);
                                    Sql1.IndividualDBNameLabel[i].Click += new System.EventHandler(Server1DBControl_Click);
                                    Sql1.IndividualDBTitlePanel[i].Click += new System.EventHandler(Server1DBControl_Click);
                                }
                            }

                        }

                        // Tested separately from the server-1 block, this mirrors it with Sql2 and
                        // Sql2Hash.
                        if (dthash == Sql2Hash)
                        {
                            if (Sql2 == null)
                            {
                                // Server 2's DBInfoUI is built from its own DBCount, independent
                                // of server 1's.
                                Sql2 = new DBInfoUI(Convert.ToInt32(dthash["DBCount"]));

                                Sql2.DrawDBPanels();
                                // Both servers' panels end up in the same container. ShowDetails
                                // hides the other server's panel when it shows one.
                                DBDetailsTextPanel.Controls.Add(Sql2.DatabaseDetailsTextPanel);
                                viewBuilt = 1;
                            }

                            // Same key scheme and DBCount - 1 bound as for server 1.
                            for (int i = 0; i < Convert.ToInt32(dthash["DBCount"]) - 1; i++)
                            {

                                Sql2.IndividualDBNameLabel[i].Text = dthash["DB" + i.ToString() + "_Name"].ToString();

                                Sql2.ActiveTransactionsValue[i].Text = dthash["DB" + i.ToString() + "_ActiveTransactions"].ToString();

                                Sql2.DatabaseSizeValue[i].Text = dthash["DB" + i.ToString() + "_DatabaseSize"].ToString();

                                Sql2.LogUsedValue[i].Text = dthash["DB" + i.ToString() + "_LogUsed"].ToString();

                                Sql2.CacheHitRatioValue[i].Text = dthash["DB" + i.ToString() + "_LogCacheHitRatio"].ToString();

                                Sql2.TransactionsPersecValue[i].Text = dthash["DB" + i.ToString() + "_TransactionsPersec"].ToString();

                                if (viewBuilt == 1)
                                {
                                    // Server 2 uses Server2DBControl_Click, which keeps its
                                    // clicks apart from server 1's handler.
                                    Sql2.IndividualDBControlPictbox[i].Click += new System.EventHandler(Server2DBControl_Click);
                                    Sql2.IndividualDBNameLabel[i].Click += new System.EventHandler(Server2DBControl_Click);
                                    Sql2.IndividualDBTitlePanel[i].Click += new System.EventHandler(Server2DBControl_Click);
                                }
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // CustomMessage receives the exception text followed by the step name on a new
                    // line.
                    CustomMessage(e.Message.ToString() + "\nException occured during Making DB Details");

                }

            }
            #endregion
        }
    }
