/*
 * Loads live details for up to two configured SQL Server machines and turns them into the form's
 * per-server tables, tree nodes and panels. RefreshDetails resets the shared counters, builds one
 * CoreDBdetails worker for each machine named in ConfigHash, and runs each worker on its own
 * thread. Each worker reports back through Server1_ConnectionSuccess or Server2_ConnectionSuccess.
 * These callbacks move onto the UI thread, take hashMutex, save the worker's connection settings
 * and rebuild that server's table through AddToDetailsHash. testCount against machineCount, and
 * the submitEnable step, decide when the report and refresh buttons are enabled again.
 * SetThresholdValues copies the Settings page's alert limits into ConfigHash and saves them under
 * the same fileMutex that guards WriteToFile.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;

namespace SQLServerMonitor
{
    /// <summary>
    /// SQLMonitor class holds the entire SQLMonitor information.
    /// </summary>
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// Starts a new collection round. It resets the counters that the success callbacks compare
        /// against, then starts one worker thread for each configured server.
        /// </summary>
        public void RefreshDetails()
        {
            try
            {
                //Checking whether Settings page is visible
                if (SettingsPagePanel.Visible == true)
                {
                    // The view switches to the Details page only when the Settings page is both
                    // visible and enabled; otherwise the current page stays.
                    if (SettingsPagePanel.Enabled == true)
                    {
                        this.SettingsPagePanel.Hide();
                        this.DashboardPanel.Hide();
                        this.DetailsPanel.Show();
                        DetailsPagePanel.Show();
                    }
                }

                //synchronising variables
                successCounter = 0;
                // testCount counts the success callbacks of this round and is compared with
                // machineCount, so it has to start from zero here.
                testCount = 0;

                // The report button stays disabled until a success callback finds testCount equal
                // to machineCount.
                MakeReportPictBox.Enabled = false;

                failureCounter = 0;
                // clicked goes back to 0 only where a success callback re-enables the refresh
                // button.
                clicked = 1;

                // Setting Enabled and then calling Stop and Start restarts the interval, so the
                // next tick is measured from this refresh.
                RefreshTimer.Enabled = true;
                RefreshTimer.Stop();
                RefreshTimer.Start();

                // Only the references are cleared here; no earlier thread is joined or aborted.
                if (connectThread1 != null)
                    connectThread1 = null;

                if (connectThread2 != null)
                    connectThread2 = null;

                if (wk1 != null)
                    wk1 = null;

                if (wk2 != null)
                    wk2 = null;

                // With refreshFlag at 1, the callbacks keep the SQL version read earlier and
                // redraw the dashboard when it is visible.
                refreshFlag = 1;

                // A server is monitored only when its machine name is in ConfigHash. machineCount
                // becomes the highest configured slot, 1 or 2.
                if (ConfigHash["Server1_MachineName"] != null)
                {
                    machineCount = 1;
                    wk1 = new CoreDBdetails();

                    // A missing instance entry becomes an empty string. The worker itself gets its
                    // instance from the Server1InstanceNameValue text box, not from ConfigHash.
                    if (ConfigHash["Server1_InstanceName"] == null || ConfigHash["Server1_InstanceName"].ToString() == null)
                        ConfigHash["Server1_InstanceName"] = "";

                    // The literal text "null" is treated like a missing entry, so a domain saved
                    // as "null" is passed on as empty.
                    if (ConfigHash["Server1_DomainName"] != null && ConfigHash["Server1_DomainName"].ToString() != "null")
                    {
                        wk1.setMachineName(ConfigHash["Server1_MachineName"].ToString(), ConfigHash["Server1_DomainName"].ToString(), Server1InstanceNameValue.Text);
                    }
                    else
                    {
                        wk1.setMachineName(ConfigHash["Server1_MachineName"].ToString(), string.Empty, Server1InstanceNameValue.Text);
                    }

                    // The same "null" rule applies to the user name. When a user name exists, the
                    // password entry is read as well and must be present; otherwise ToString
                    // throws and the catch below reports it.
                    if (ConfigHash["Server1_UserName"] != null && ConfigHash["Server1_UserName"].ToString() != "null")
                    {
                        wk1.setUserCredentials(ConfigHash["Server1_UserName"].ToString(), ConfigHash["Server1_Password"].ToString());
                    }
                    else
                    {
                        wk1.setUserCredentials(string.Empty, string.Empty);
                    }
                    // The handlers are attached before the thread starts, so every event
                    // StartWorking raises finds them in place. Both servers share ConnectionFailed
                    // and StatusUpdate; only the success handler differs per server.
                    wk1.connSucc += new CoreDBdetails.ConnectionSuccess(Server1_ConnectionSuccess);
                    wk1.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                    wk1.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                    // Results come back only through the events above; StartWorking's own thread
                    // never touches the form directly here.
                    connectThread1 = new Thread(new ThreadStart(wk1.StartWorking));
                    connectThread1.Start();

                }

                // The same steps run for the second server. machineCount is set to 2 whenever this
                // slot is configured.
                if (ConfigHash["Server2_MachineName"] != null)
                {
                    machineCount = 2;
                    wk2 = new CoreDBdetails();

                    if (ConfigHash["Server2_InstanceName"] == null || ConfigHash["Server2_InstanceName"].ToString() == null)
                        ConfigHash["Server2_InstanceName"] = "";

                    if (ConfigHash["Server2_DomainName"] != null && ConfigHash["Server2_DomainName"].ToString() != "null")
                    {
                        wk2.setMachineName(ConfigHash["Server2_MachineName"].ToString(), ConfigHash["Server2_DomainName"].ToString(), Server2InstanceNameValue.Text);
                    }
                    else
                    {
                        wk2.setMachineName(ConfigHash["Server2_MachineName"].ToString(), string.Empty, Server2InstanceNameValue.Text);
                    }

                    if (ConfigHash["Server2_UserName"] != null && ConfigHash["Server2_UserName"].ToString() != "null")
                    {
                        wk2.setUserCredentials(ConfigHash["Server2_UserName"].ToString(), ConfigHash["Server2_Password"].ToString());
                    }
                    else
                    {
                        wk2.setUserCredentials(string.Empty, string.Empty);
                    }
                    wk2.connSucc += new CoreDBdetails.ConnectionSuccess(Server2_ConnectionSuccess);
                    wk2.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                    wk2.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                    connectThread2 = new Thread(new ThreadStart(wk2.StartWorking));
                    connectThread2.Start();

                }
            }
            catch (Exception ex)
            {
                // Because one try covers both servers, a failure while preparing the first worker
                // also keeps the second from starting.
                CustomMessage(ex.Message.ToString() + "Exception during Refresh Details");
            }
        }

        /// <summary>
        /// Runs when the first server's worker reports success. It rebuilds Sql1Hash from the
        /// worker's data, saves its connection settings, adds its tree node, updates the view, and
        /// then decides whether the refresh button can be enabled.
        /// </summary>
        public void Server1_ConnectionSuccess()
        {
            // held records whether hashMutex was actually taken, so the finally block releases it
            // only then. The early return after Invoke leaves it false.
            bool held = false;
            try
            {
                // Raised on the worker thread: the callback runs on the UI thread, which owns the
                // controls it changes.
                if (InvokeRequired)
                {
                    // Invoke blocks the worker thread until the UI-thread call finishes. hashMutex
                    // is taken only after this point because a Mutex belongs to the thread that
                    // acquires it, and the UI thread must both take and release it.
                    Invoke(new CoreDBdetails.ConnectionSuccess(Server1_ConnectionSuccess));
                    return;
                }
                held = hashMutex.WaitOne();
                testCount++;
                // Example: with two servers configured, the first callback makes testCount 1 and
                // the second makes it 2, which enables the report and discovery controls.
                if (testCount == machineCount)
                {
                    MakeReportPictBox.Enabled = true;
                    discoveryTitle.Enabled = true;
                }

                // MakeNullAll runs only while nullAlready is 0 and successCounter is above zero;
                // setting nullAlready first keeps it from running twice.
                if (successCounter > 0 && nullAlready == 0)
                {
                        nullAlready = 1;
                        MakeNullAll();
                        detailsTitle.Enabled = true;
                        dashboardTitle.Enabled = true;
                }

                // The table is rebuilt when none exists yet, or when the configured name still
                // matches the worker's machine name.
                if (Sql1Hash == null || ConfigHash["Server1_MachineName"].ToString() == wk1.MachineName)
                {
                    // An existing table for the same machine is discarded so it can be rebuilt
                    // below. The Sql1 database view is dropped too when the database count has
                    // changed, and kept when the count is the same.
                    if (Sql1Hash != null && ConfigHash["Server1_MachineName"].ToString() == wk1.MachineName)
                    {
                        Sql1Hash.Clear();
                        Sql1Hash = null;
                        if (Sql1 != null)
                        {
                            if (Sql1.DBCount != (wk1.getNumberOfDB()))
                            {
                                Sql1.DatabaseDetailsTextPanel.Hide();
                                Sql1 = null;
                            }
                        }
                    }


                    // Writing to File
                    ConfigHash["Server1_MachineName"] = wk1.MachineName;
                    ConfigHash["Server1_DomainName"] = wk1.DomainName;
                    ConfigHash["Server1_UserName"] = wk1.UserName;
                    ConfigHash["Server1_Password"] = wk1.Password;
                    ConfigHash["Server1_InstanceName"] = wk1.InstanceName;
                    // fileMutex serializes WriteToFile with the other writers in this class, such
                    // as SetThresholdValues.
                    fileMutex.WaitOne();
                    WriteToFile();
                    fileMutex.ReleaseMutex();

                    // Both ways into the outer block leave Sql1Hash null at this point, so a fresh
                    // table is built every time the outer block runs.
                    if (Sql1Hash == null)//not put into hash yet-->first time only
                    {
                        genParams = wk1.getGeneralParams();
                        // During a refresh, with refreshFlag at 1, the version read in an earlier
                        // round is kept and the worker is not asked again.
                        if (refreshFlag == 0)
                            sqlVersion1 = wk1.getSqlVersion();

                        NoOfDB = wk1.getNumberOfDB();
                        dbParams = wk1.getDBParams();
                        bufParams = wk1.getBufferParams();
                        memParams = wk1.getMemoryParams();
                        lockParams = wk1.getLockParams();
                        statParams = wk1.getStatParams();
                        // The enter values become the table's has flags. enterMemory is not read
                        // from the worker here and keeps its current field value.
                        enterDB = wk1.enterDB;
                        enterBuffer = wk1.enterBuffer;
                        enterLock = wk1.enterLock;
                        enterStatistics = wk1.enterStatistics;
                        hasSQLServer = wk1.sqlServerInstalled;
                        // ServicesList and ServicesStatus are added before AddToDetailsHash, whose
                        // keys differ, so its Add calls do not collide with them.
                        Sql1Hash = new Hashtable();
                        Sql1Hash["ServicesList"] = wk1.ServicesList;
                        Sql1Hash["ServicesStatus"] = wk1.ServicesStatus;

                        // Passing 1 sends the table to MainHash["SQL1"] and makes AddToDetailsHash
                        // read the instance name from wk1.
                        AddToDetailsHash(Sql1Hash, genParams, sqlVersion1, NoOfDB, dbParams, bufParams, memParams,
                            lockParams, statParams, enterDB, enterBuffer, enterLock, enterMemory, enterStatistics, hasSQLServer, 1);

                        MakeDBDetails(Sql1Hash);


                    }
                }

                // This runs even when the outer block was skipped. ServerTextAdd adds the node
                // only once, when Sql1Hash exists and sql1Node is still null.
                ServerTextAdd(ConfigHash["Server1_MachineName"].ToString());


                ShowDetails();
                // This half-second sleep runs on the UI thread while hashMutex is held, so the
                // form handles no messages during it.
                Thread.Sleep(500);


                // The dashboard is redrawn only in refresh rounds, and only when it is visible.
                if (refreshFlag == 1)
                {
                    if (DashboardPanel.Visible == true)
                    {
                        showDashboard();
                        showDashboardAlerts(Sql1Hash);
                    }
                }

                // If the second server has neither a table nor a worker, this callback alone
                // enables refresh. Otherwise submitEnable works as a two-step latch: the first
                // callback to arrive moves it from 0 to 1, and the next one, finding 1, enables
                // the button.
                if (Sql2Hash == null && wk2 == null)
                {
                    RefreshButtonPictBox.Enabled = true;
                    clicked = 0;
                }
                else
                    if (submitEnable == 0)
                        submitEnable = 1;
                    else
                        if (submitEnable == 1)
                        {
                            RefreshButtonPictBox.Enabled = true;
                            clicked = 0;
                        }

                submitFlag = 1;

                dashboardTitle.Image = Properties.Resources.dashboardTitle_click;
                discoveryTitle.Image = Properties.Resources.discovery;
                detailsTitle.Image = Properties.Resources.detail_click1_18x18;
                SettingsTitle.Image = Properties.Resources.settingTitle_click;
                communityLabel.Image = Properties.Resources.fourm_click;
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "Exception in Server1 Connection Success");
            }
            finally
            {
                if (held) hashMutex.ReleaseMutex();
            }

        }

        /// <summary>
        /// The second server's counterpart of Server1_ConnectionSuccess, working on wk2, Sql2Hash
        /// and Sql2. It pauses one second before the reset check and, unlike the first, does not
        /// sleep after ShowDetails.
        /// </summary>
        public void Server2_ConnectionSuccess()
        {
            bool held = false;
            try
            {
                // Raised on the worker thread: the callback runs on the UI thread, which owns the
                // controls it changes.
                if (InvokeRequired)
                {
                    Invoke(new CoreDBdetails.ConnectionSuccess(Server2_ConnectionSuccess));
                    return;
                }
                held = hashMutex.WaitOne();
                testCount++;
                if (testCount == machineCount)
                {
                    MakeReportPictBox.Enabled = true;
                    discoveryTitle.Enabled = true;
                }

                // This one-second pause runs on the UI thread while hashMutex is held.
                Thread.Sleep(1000);
                if (successCounter > 0 && nullAlready == 0)
                {
                        nullAlready = 1;
                        MakeNullAll();
                        detailsTitle.Enabled = true;
                        dashboardTitle.Enabled = true;
                  
                }

                if (Sql2Hash == null || ConfigHash["Server2_MachineName"].ToString() == wk2.MachineName)
                {
                    if (Sql2Hash != null && ConfigHash["Server2_MachineName"].ToString() == wk2.MachineName)
                    {
                        Sql2Hash.Clear();
                        Sql2Hash = null;
                        if (Sql2 != null)
                        {
                            if (Sql2.DBCount != (wk2.getNumberOfDB()))
                            {
                                Sql2.DatabaseDetailsTextPanel.Hide();
                                Sql2 = null;
                            }
                        }
                    }

                    //Writing to File
                    ConfigHash["Server2_MachineName"] = wk2.MachineName;
                    ConfigHash["Server2_DomainName"] = wk2.DomainName;
                    ConfigHash["Server2_UserName"] = wk2.UserName;
                    ConfigHash["Server2_Password"] = wk2.Password;
                    ConfigHash["Server2_InstanceName"] = wk2.InstanceName;
                    fileMutex.WaitOne();
                    WriteToFile();
                    fileMutex.ReleaseMutex();

                    // As in the first callback, Sql2Hash is always null here, so the table is
                    // rebuilt whenever the outer block runs.
                    if (Sql2Hash == null)
                    {
                        genParams = wk2.getGeneralParams();
                        if (refreshFlag == 0)
                        {
                            sqlVersion2 = wk2.getSqlVersion();
                        }
                        NoOfDB = wk2.getNumberOfDB();
                        dbParams = wk2.getDBParams();
                        bufParams = wk2.getBufferParams();
                        memParams = wk2.getMemoryParams();
                        lockParams = wk2.getLockParams();
                        statParams = wk2.getStatParams();
                        enterDB = wk2.enterDB;
                        enterBuffer = wk2.enterBuffer;
                        enterLock = wk2.enterLock;
                        enterStatistics = wk2.enterStatistics;
                        hasSQLServer = wk2.sqlServerInstalled;
                        Sql2Hash = new Hashtable();
                        Sql2Hash["ServicesList"] = wk2.ServicesList;
                        Sql2Hash["ServicesStatus"] = wk2.ServicesStatus;

                        // Passing 2 sends the table to MainHash["SQL2"] and makes AddToDetailsHash
                        // read the instance name from wk2.
                        AddToDetailsHash(Sql2Hash, genParams, sqlVersion2, NoOfDB, dbParams, bufParams, memParams,
                            lockParams, statParams, enterDB, enterBuffer, enterLock, enterMemory, enterStatistics, hasSQLServer, 2);

                        MakeDBDetails(Sql2Hash);
                    }
                }

                ServerTextAdd(ConfigHash["Server2_MachineName"].ToString());


                ShowDetails();

                if (refreshFlag == 1)
                {
                    if (DashboardPanel.Visible == true)
                    {
                        showDashboard();
                        showDashboardAlerts(Sql2Hash);
                    }
                }

                // This mirrors the first callback's latch: enable now if the first server has
                // neither a table nor a worker; otherwise wait for the second arrival.
                if (Sql1Hash == null && wk1 == null)
                {
                    RefreshButtonPictBox.Enabled = true;
                    clicked = 0;
                }
                else
                    if (submitEnable == 0)
                        submitEnable = 1;
                    else
                        if (submitEnable == 1)
                        {
                            RefreshButtonPictBox.Enabled = true;
                            clicked = 0;
                        }

                submitFlag = 1;
                dashboardTitle.Image = Properties.Resources.dashboardTitle_click;
                discoveryTitle.Image = Properties.Resources.discovery;
                detailsTitle.Image = Properties.Resources.detail_click1_18x18;
                SettingsTitle.Image = Properties.Resources.settingTitle_click;
                communityLabel.Image = Properties.Resources.fourm_click;

            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "Exception in Server2 Connection Success");
            }
            finally
            {
                if (held) hashMutex.ReleaseMutex();
            }
        }

        //To add TreeNode to the MainTreeView based on the machineName
        public void ServerTextAdd(string macName)
        {
            // Adds a tree node for each server whose table exists but has no node yet, so repeated
            // calls add nothing new. Node text comes from ConfigHash; macName is only passed along
            // when the call is moved to the UI thread.
            try
            {
                if (InvokeRequired)
                {
                    // Called off the UI thread, the call is re-sent through Invoke, and this
                    // thread waits for it to finish.
                    Invoke(new forServer(ServerTextAdd), new object[] { macName });
                }
                else
                {
                    if (Sql1Hash != null && sql1Node == null)
                    {
                        MainTreeView.Select();
                        sql1Node = new TreeNode(ConfigHash["Server1_MachineName"].ToString());
                        // Tags "11" and "21" mark the first and second servers' root nodes; each
                        // gets the same four child entries.
                        sql1Node.Tag = "11";
                        sql1Node.Nodes.Add("Server Details");
                        sql1Node.Nodes.Add("SQL Server");
                        sql1Node.Nodes.Add("Databases");
                        sql1Node.Nodes.Add("Services");
                        MainTreeView.Select();
                        MainTreeView.Nodes.Add(sql1Node);
                        MainTreeView.SelectedNode = sql1Node;
                        MainTreeView.ExpandAll();
                        // After expanding, the selection ends on the first root node, whichever
                        // node was just added.
                        MainTreeView.SelectedNode = MainTreeView.Nodes[0];
                        // The Details page is switched to only when it is hidden.
                        if (DetailsPagePanel.Visible == false)
                        {
                            changeToDetailsPanel(ConfigHash["Server1_MachineName"].ToString());
                        }
                    }
                    if (Sql2Hash != null && sql2Node == null)
                    {
                        MainTreeView.Select();
                        sql2Node = new TreeNode(ConfigHash["Server2_MachineName"].ToString());
                        sql2Node.Nodes.Add("Server Details");
                        sql2Node.Nodes.Add("SQL Server");
                        sql2Node.Nodes.Add("Databases");
                        sql2Node.Nodes.Add("Services");
                        sql2Node.Tag = "21";
                        MainTreeView.Select();
                        MainTreeView.Nodes.Add(sql2Node);
                        MainTreeView.SelectedNode = sql2Node;
                        MainTreeView.ExpandAll();
                        MainTreeView.SelectedNode = MainTreeView.Nodes[0];
                        if (DetailsPagePanel.Visible == false)
                        {
                            changeToDetailsPanel(ConfigHash["Server2_MachineName"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "Exception in serverTextAdd");
            }
        }



        /// <summary>
        /// Shows the Details page in place of the Settings page and index image, and enables the
        /// navigation and action buttons, including the report button. macName is only passed along
        /// when the call goes through Invoke.
        /// </summary>
        public void changeToDetailsPanel(string macName)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new changeToNextPage(changeToDetailsPanel), new object[] { macName });
                }
                else
                {
                    if (Sql2 != null)
                    {
                        Sql2.DatabaseDetailsTextPanel.Hide();
                    }
                    this.SettingsPagePanel.Hide();
                    this.IndexPageImagePanel.Hide();
                    this.DetailsPagePanel.Show();

                    detailsTitle.Enabled = true;
                    dashboardTitle.Enabled = true;
                    CancellingButton.Enabled = true;
                    RefreshButtonPictBox.Enabled = true;
                    MakeReportPictBox.Enabled = true;
                    discoveryTitle.Enabled = true;
                    submitFlag = 1;

                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in changing to DetailsPanel");
            }

        }



        #region Thread [Form to Work] Functions
        /// <summary>
        /// AddToDetailsHash - Adds all parameters collected from the SQLServer
        /// into a Hashtable to be Displayed.
        /// </summary>
        /// <param name="dthash"></param> hashtable to add
        /// <param name="genparams"></param>genparams to add
        /// <param name="sqlversion"></param>sqlversion to add
        /// <param name="dbcount"></param>dbcount to add
        /// <param name="dbparams"></param>dbparams to add
        /// <param name="bufparams"></param>bufparams to add
        /// <param name="memparams"></param>memparams to add
        /// <param name="lockparams"></param>lockparams to add
        /// <param name="statparams"></param>statparams to add
        /// <param name="hasDB"></param>hasDB
        /// <param name="hasBuffer"></param>hasBuffer
        /// <param name="hasMemory"></param>hasMemory
        /// <param name="hasLock"></param>hasLock
        /// <param name="hasStatistics"></param>hasStatistics
        /// <param name="hasSQL"></param>hasSQL
        public void AddToDetailsHash(Hashtable dthash, string[] genparams, string sqlversion, int dbcount,
            string[,] dbparams, string[] bufparams, string[] memparams, string[] lockparams,
            string[] statparams, int hasDB, int hasBuffer, int hasMemory, int hasLock,
            int hasStatistics, int hasSQL, int enableReport)
        {
            // Changes the given arrays in place, turning null or empty entries into "NA", then
            // copies them under fixed keys into dthash and stores dthash in MainHash.
            // Hashtable.Add throws on a duplicate key, so dthash must not already hold these keys;
            // both callers pass a table holding only the two service entries.
            try
            {
                string sqlInstanceName = null;

                int i;
                // A single pass covers all the fixed arrays: genparams indexes 0 to 14, bufparams
                // 0 to 8, memparams and statparams 0 to 5, lockparams 0 to 3. A shorter array
                // throws IndexOutOfRangeException, which the catch reports, leaving dthash
                // unfilled.
                for (i = 0; i <= 14; i++)
                {
                    if (genparams[i] == null || genparams[i] == String.Empty)
                    {
                        genparams[i] = "NA";
                    }
                    if (i <= 8)
                    {
                        if (bufparams[i] == null || bufparams[i] == String.Empty)
                            bufparams[i] = "NA";
                    }
                    if (i <= 5)
                    {
                        if (memparams[i] == null || memparams[i] == String.Empty)
                            memparams[i] = "NA";
                        if (statparams[i] == null || statparams[i] == String.Empty)
                            statparams[i] = "NA";
                    }
                    if (i <= 3)
                    {
                        if (lockparams[i] == null || lockparams[i] == String.Empty)
                            lockparams[i] = "NA";
                    }
                }


                // The version is shown only when both the version text and genparams[11] hold a
                // value. After the loop, genparams[11] is either "NA" or text. Example: version
                // "X" with an empty genparams[11] becomes "NA" and gives "Not Available".
                if (sqlversion != null && sqlversion != String.Empty && sqlversion != "NA")
                {
                    if (genparams[11] != null && genparams[11] != String.Empty && genparams[11] != "NA")
                    {
                        sqlVersionAndStatus = sqlversion;
                    }
                    else
                    {
                        sqlVersionAndStatus = "Not Available";
                    }
                }
                else
                {
                    sqlVersionAndStatus = "Not Available";
                }

                // enableReport 1 means the first server; any other value means the second. The
                // stored sqlVersion1 or sqlVersion2 is overwritten with the status text, which a
                // later refresh round then reuses.
                if (enableReport == 1)
                {
                    sqlVersion1 = sqlVersionAndStatus;
                    sqlInstanceName = wk1.getSqlInstanceName();
                }
                else
                {
                    sqlInstanceName = wk2.getSqlInstanceName();
                    sqlVersion2 = sqlVersionAndStatus;
                }

                dthash.Add("hasDB", hasDB);
                dthash.Add("hasBuffer", hasBuffer);
                dthash.Add("hasMemory", hasMemory);
                dthash.Add("hasLock", hasLock);
                dthash.Add("hasStatistics", hasStatistics);
                dthash.Add("hasSQL", hasSQL);

                dthash.Add("ServerName", genparams[12]);
                dthash.Add("OSName", genparams[0]);
                dthash.Add("IPAddress", genparams[10]);
                dthash.Add("CPU", genparams[3]);
                dthash.Add("MemoryUsage", genparams[8]);
                dthash.Add("DiskUsage", genparams[9]);
                dthash.Add("DBCount", dbcount);
                dthash.Add("SQLVersion", sqlVersionAndStatus);
                dthash.Add("SQLInstance", sqlInstanceName);
                dthash.Add("FreeMemory", genparams[1]);
                dthash.Add("TotalMemory", genparams[2]);
                dthash.Add("FreeDiskspace", genparams[4]);
                dthash.Add("TotalDiskspace", genparams[5]);
                dthash.Add("DiskReads", genparams[6]);
                dthash.Add("DiskWrites", genparams[7]);
                dthash.Add("NetworkRX", genparams[13]);
                dthash.Add("NetworkTX", genparams[14]);



                // bufparams 0 and 1 are set to "NA" above when empty, but are not stored.
                dthash.Add("BufferCacheHitRatio", bufparams[8]);
                dthash.Add("CheckpointPages", bufparams[2]);
                dthash.Add("LazyWrites", bufparams[3]);
                dthash.Add("PageReads", bufparams[4]);
                dthash.Add("PageWrites", bufparams[5]);
                dthash.Add("TotalPages", bufparams[6]);
                dthash.Add("FreePages", bufparams[7]);


                dthash.Add("GrantedWorkspace", memparams[0]);
                dthash.Add("MaxWorkspace", memparams[1]);
                dthash.Add("OptimizerMemory", memparams[2]);
                dthash.Add("SQLCacheMemory", memparams[3]);
                dthash.Add("TargetServerMemory", memparams[4]);
                dthash.Add("TotalServerMemory", memparams[5]);


                dthash.Add("Deadlocks", lockparams[0]);
                dthash.Add("LockWaits", lockparams[1]);
                dthash.Add("LatchWaits", lockparams[2]);
                dthash.Add("AvgLatchWaitTime", lockparams[3]);

                dthash.Add("ActiveDBConnections", statParams[0]);
                dthash.Add("Logins", statparams[1]);
                dthash.Add("Logouts", statparams[2]);
                dthash.Add("BatchRequests", statparams[3]);
                dthash.Add("SQLCompilations", statparams[4]);
                dthash.Add("SQLRecompilations", statparams[5]);



                // Example: dbcount 3 makes i take 0 and 1, adding keys for DB0 and DB1; a dbcount
                // of 0 or 1 adds no database keys. Columns 0 to 7 of each row are set to "NA" when
                // empty, while columns 4 and 5 are not stored.
                for (i = 0; i < dbcount - 1; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        if (dbparams[i, j] == null || dbparams[i, j] == String.Empty)
                            dbparams[i, j] = "NA";
                    }
                    dthash.Add("DB" + i + "_Name", dbparams[i, 0]);
                    dthash.Add("DB" + i + "_ActiveTransactions", dbparams[i, 1]);
                    dthash.Add("DB" + i + "_DatabaseSize", dbparams[i, 2]);
                    dthash.Add("DB" + i + "_LogUsed", dbparams[i, 3]);
                    dthash.Add("DB" + i + "_LogCacheHitRatio", dbparams[i, 7]);
                    dthash.Add("DB" + i + "_TransactionsPersec", dbparams[i, 6]);

                }

                // Each server's table goes to its own slot.
                if (enableReport == 1)
                    MainHash["SQL1"] = dthash;
                else
                    MainHash["SQL2"] = dthash;
            }
            catch (Exception ex)
            {
                // On a failure, keys added before it stay in dthash and MainHash is not updated.
                CustomMessage(ex.Message + "\nException Occured during Adding details to Hash");
            }
        }


        /// <summary>
        /// SetThresholdValues - Function to Save threshold values entered 
        /// by the user at the Settings page.
        /// </summary>
        public void SetThresholdValues()
        {
            // Each box is parsed with Convert, which uses the current culture and throws
            // FormatException on text that is not a number. The keys are set in order, so a bad
            // value leaves the earlier keys changed in ConfigHash and nothing written to the file.
            try
            {
                ConfigHash["CpuWarn"] = Convert.ToDouble(CPUWarningValue.Text);
                ConfigHash["CpuCritic"] = Convert.ToDouble(CPUCriticalValue.Text);

                ConfigHash["MemoryWarn"] = Convert.ToDouble(MemoryWarningValue.Text);
                ConfigHash["MemoryCritic"] = Convert.ToDouble(MemoryCriticalValue.Text);

                ConfigHash["DiskWarn"] = Convert.ToDouble(DiskspaceWarningValue.Text);
                ConfigHash["DiskCritic"] = Convert.ToDouble(DiskspaceCriticalValue.Text);

                ConfigHash["PageReadsWarn"] = Convert.ToDouble(PageReadsWarningValue.Text);
                ConfigHash["PageReadsCritic"] = Convert.ToDouble(PageReadsCriticalValue.Text);

                ConfigHash["PageWritesWarn"] = Convert.ToDouble(PageWritesWarningValue.Text);
                ConfigHash["PageWritesCritic"] = Convert.ToDouble(PageWritesCriticalValue.Text);

                ConfigHash["FreePagesWarn"] = Convert.ToDouble(FreePagesWarningValue.Text);
                ConfigHash["FreePagesCritic"] = Convert.ToDouble(FreePagesCriticalValue.Text);

                ConfigHash["SQLCacheWarn"] = Convert.ToDouble(SQLCacheMemoryWarningValue.Text);
                ConfigHash["SQLCacheCritic"] = Convert.ToDouble(SQLCacheMemoryCriticalValue.Text);

                ConfigHash["BufferCacheWarn"] = Convert.ToDouble(BufferCacheWarningValue.Text);
                ConfigHash["BufferCacheCritic"] = Convert.ToDouble(BufferCacheCriticalValue.Text);

                // The refresh interval must be a whole number; text such as "5.5" throws here.
                ConfigHash["RefreshValue"] = Convert.ToInt32(RefreshValue.Text);

                //Writing to File
                fileMutex.WaitOne();
                // The write runs under fileMutex so it does not overlap the success callbacks'
                // writes of connection settings.
                WriteToFile();
                fileMutex.ReleaseMutex();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in SetThresholdValues");
            }

        }
        #endregion
    }
}
