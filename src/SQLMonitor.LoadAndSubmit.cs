#region  List of Namespaces used
// Namespaces used for MessageBox
using System;
using System.Windows.Forms;

#endregion

namespace SQLServerMonitor
{
    ///THIS FILE CONTAINS FUNCTIONS RELATED TO RESIZE/VALIDATION/ETC
    public partial class SQLMonitor : Form
    {
        #region  CustomMessagebox Function

        /// <summary>
        /// Shows a modal CustomMessageBox with the given text and returns the DialogResult the user
        /// closed it with. The call blocks until the dialog is dismissed, so callers can branch on
        /// the result straight away.
        /// </summary>
        public DialogResult CustomWarning(string msg)
        {
            var obj1 = new CustomMessageBox();
            obj1.setText(msg);
            // The argument 1 is passed unchanged to the box's button layout routine, and only this
            // value is used here.
            obj1.AdjustButtonsPosition(1);
            obj1.ShowDialog();
            // Read after ShowDialog returns, so it holds the result the user chose, not a default.
            return obj1.DialogResult;
        }
        #endregion

        #region Resize actual size function
        // To initiliaze the resized images to original size after maximizing
        public void setOriginalSize()
        {
            // Bottom panel and its controls
            MakeReportPictBox.Location = new System.Drawing.Point(104, 0);
            // Puts the bottom-panel icons back at fixed pixel positions and sizes. Only the
            // heights of the bottom-right panel, its picture box and the tree rows go through
            // getRelativeHeight; the others stay at their design pixel values.
            MakeReportPictBox.Size = new System.Drawing.Size(24, 29);

            RefreshButtonPictBox.Location = new System.Drawing.Point(616, 6);
            RefreshButtonPictBox.Size = new System.Drawing.Size(24, 29);

            HelpButtonPictBox.Location = new System.Drawing.Point(140, 0);
            HelpButtonPictBox.Size = new System.Drawing.Size(24, 29);

            MinimizeButtonPictBox.Location = new System.Drawing.Point(164, 0);
            MinimizeButtonPictBox.Size = new System.Drawing.Size(24, 29);

            CloseButtonPictBox.Location = new System.Drawing.Point(188, 0);
            CloseButtonPictBox.Size = new System.Drawing.Size(29, 24);

            // Anchors the panel to the form's right edge. Its x is formWidth minus the panel's own
            // 226-pixel width, so formWidth must be set before this runs. For example, formWidth
            // 900 gives x = 674 and a right edge at 900.
            BottomRightPanel.Location = new System.Drawing.Point(formWidth - 226, 0);
            BottomRightPanel.Size = new System.Drawing.Size(226, getRelativeHeight(56));

            BottomRightPictbox.Location = new System.Drawing.Point(95, 0);
            BottomRightPictbox.Size = new System.Drawing.Size(140, getRelativeHeight(57));

            // Left Tree Display and its controls.
            MainTreeView.ItemHeight = getRelativeHeight(25);
        }

        #endregion


        #region SQLMonitor_Load Action

        /// <summary>
        /// Startup handler. It prepares the network client and the rotator thread, records the form
        /// size, and lays out the controls. It then either restores saved server settings and
        /// starts one connection worker per configured server, or, with no saved settings, disables
        /// the index page and opens discovery. In both cases it finishes by loading the refresh
        /// interval and thresholds from ConfigHash.
        /// </summary>
        private void SQLMonitor_Load(object sender, EventArgs e)
        {
            // Any exception from this setup block is caught and ignored, so a failure here never
            // stops the rest of the form from loading.
            try
            {
                CName = ConvertOrg(ID2);
                PId = ConvertOrg(ID3);
                // The WebClient uses UTF-8 so downloaded text decodes the same way on every
                // machine.
                CreatorClient = new System.Net.WebClient();
                CreatorClient.Encoding = System.Text.Encoding.UTF8;
                OpManagerAd();
                // The rotator runs on its own thread, so the load handler does not wait for it.
                OpMAdRotatorthread = new System.Threading.Thread(OpManagerAdRotator);
                OpMAdRotatorthread.Start();
            }
            catch (Exception)
            {
            }

            // The size is captured first because setOriginalSize, called just after, positions the
            // bottom-right panel from formWidth.
            formWidth = Width;
            formHeight = Height;

            IndexPageImagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            setOriginalSize();

            IndexPageImagePanel.BackgroundImage = Index_Enable;
            StatusLabel.Hide();
            DownloadMorefreetoolsLink.Show();

            // The Server1 and Server2 locals start as null. A null machine name later means that
            // server was not configured and gets no worker.
            string mname1 = null, wname1 = null, instance1 = null, user1 = null, pass1 = null, mname2 = null, wname2 = null, instance2 = null, user2 = null, pass2 = null;
            // The hash tables are set up before ReadFromFile, and ConfigHash is read in both
            // branches below.
            InitializeHashTables();

            // When ReadFromFile reports true, the saved servers are restored. Navigation, refresh
            // and report stay disabled until the workers report back, and testCount starts at 0
            // for this run.
            if (ReadFromFile())
            {
                dashboardTitle.Enabled = false;
                detailsTitle.Enabled = false;
                RefreshButtonPictBox.Enabled = false;
                MakeReportPictBox.Enabled = false;
                testCount = 0;
                IndexPageImagePanel.Show();
                SettingsPagePanel.Hide();
                DetailsPagePanel.Hide();

                // A stored machine name is what marks Server1 as configured. Missing domain and
                // instance entries become empty strings, so the text boxes never receive null.
                if (ConfigHash["Server1_MachineName"] != null)
                {
                    mname1 = ConfigHash["Server1_MachineName"].ToString();
                    wname1 = ConfigHash["Server1_DomainName"] != null ? ConfigHash["Server1_DomainName"].ToString() : string.Empty;
                    instance1 = ConfigHash["Server1_InstanceName"] != null ? ConfigHash["Server1_InstanceName"].ToString() : string.Empty;
                    // The password is read only when a user name is stored, and a password entry
                    // is expected whenever it is. With no user name, both credentials become empty
                    // strings.
                    if (ConfigHash["Server1_UserName"] != null)
                    {
                        user1 = ConfigHash["Server1_UserName"].ToString();
                        pass1 = ConfigHash["Server1_Password"].ToString();
                    }
                    else
                    {
                        user1 = string.Empty;
                        pass1 = string.Empty;
                    }
                    Server1MachineNameValue.Text = mname1;
                    Server1DomainNameValue.Text = wname1;
                    Server1InstanceNameValue.Text = instance1;
                    Server1UserNameValue.Text = user1;
                    Server1PasswordValue.Text = pass1;
                }

                // Server2 follows the same rules as Server1, using its own keys and text boxes.
                if (ConfigHash["Server2_MachineName"] != null)
                {
                    mname2 = ConfigHash["Server2_MachineName"].ToString();
                    wname2 = ConfigHash["Server2_DomainName"] != null ? ConfigHash["Server2_DomainName"].ToString() : string.Empty;
                    instance2 = ConfigHash["Server2_InstanceName"] != null ? ConfigHash["Server2_InstanceName"].ToString() : string.Empty;
                    if (ConfigHash["Server2_UserName"] != null)
                    {
                        user2 = ConfigHash["Server2_UserName"].ToString();
                        pass2 = ConfigHash["Server2_Password"].ToString();
                    }
                    else
                    {
                        user2 = string.Empty;
                        pass2 = string.Empty;
                    }
                    Server2MachineNameValue.Text = mname2;
                    Server2DomainNameValue.Text = wname2;
                    Server2InstanceNameValue.Text = instance2;
                    Server2UserNameValue.Text = user2;
                    Server2PasswordValue.Text = pass2;
                }
                // Earlier thread and worker references are cleared before new ones are made, so a
                // later cancel only aborts threads started by this load.
                connectThread1 = null;
                connectThread2 = null;
                wk2 = null;
                wk1 = null;
                MakeNullAll();

                // Each worker gets its machine, domain, instance and credentials, then has its
                // events wired before its thread starts, so no early callback is missed. Server1
                // success goes to its own handler, while failure and status messages share
                // handlers with Server2.
                if (mname1 != null)
                {
                    machineCount = 1;
                    wk1 = new CoreDBdetails();
                    wk1.setMachineName(mname1, wname1, Server1InstanceNameValue.Text);
                    wk1.setUserCredentials(user1, pass1);
                    wk1.connSucc += new CoreDBdetails.ConnectionSuccess(Server1_ConnectionSuccess);
                    wk1.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                    wk1.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                    connectThread1 = new System.Threading.Thread(wk1.StartWorking);
                    connectThread1.Start();
                }
                // machineCount is overwritten to 2 whenever Server2 is configured. The dashboard
                // checks compare testCount with this value.
                if (mname2 != null)
                {
                    machineCount = 2;
                    wk2 = new CoreDBdetails();
                    wk2.setMachineName(mname2, wname2, Server2InstanceNameValue.Text);
                    wk2.setUserCredentials(user2, pass2);
                    wk2.connSucc += new CoreDBdetails.ConnectionSuccess(Server2_ConnectionSuccess);
                    wk2.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                    wk2.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                    connectThread2 = new System.Threading.Thread(wk2.StartWorking);
                    // The UI thread sleeps for one second before starting the second worker, so
                    // the two connection attempts begin about a second apart.
                    System.Threading.Thread.Sleep(1000);
                    connectThread2.Start();
                }
            }
            else
            {
                // With no saved settings, the index page is shown but disabled and given the
                // disabled image, and the discovery popup opens. cancelDiscoveryPopup later
                // detects this disabled state and restores the page.
                SettingsPagePanel.Hide();
                DetailsPagePanel.Hide();
                IndexPageImagePanel.Show();
                IndexPageImagePanel.Enabled = false;
                IndexPageImagePanel.BackgroundImage = Index_Disable;
                getDiscoveryPopup();
            }
            // load timer values to app
            RefreshTimer.Interval = Convert.ToInt32(ConfigHash["RefreshValue"]) * 60000;
            // These threshold keys are read in both branches, so ConfigHash must hold them even
            // when ReadFromFile fails; a missing key throws on ToString. Just above, RefreshValue
            // is in minutes and is multiplied by 60000 to give the timer milliseconds, so 5
            // becomes 300000.
            CPUWarningValue.Text = ConfigHash["CpuWarn"].ToString();
            CPUCriticalValue.Text = ConfigHash["CpuCritic"].ToString();
            MemoryWarningValue.Text = ConfigHash["MemoryWarn"].ToString();
            MemoryCriticalValue.Text = ConfigHash["MemoryCritic"].ToString();
            DiskspaceWarningValue.Text = ConfigHash["DiskWarn"].ToString();
            DiskspaceCriticalValue.Text = ConfigHash["DiskCritic"].ToString();
            PageReadsWarningValue.Text = ConfigHash["PageReadsWarn"].ToString();
            PageReadsCriticalValue.Text = ConfigHash["PageReadsCritic"].ToString();
            PageWritesWarningValue.Text = ConfigHash["PageWritesWarn"].ToString();
            PageWritesCriticalValue.Text = ConfigHash["PageWritesCritic"].ToString();
            FreePagesWarningValue.Text = ConfigHash["FreePagesWarn"].ToString();
            FreePagesCriticalValue.Text = ConfigHash["FreePagesCritic"].ToString();
            SQLCacheMemoryWarningValue.Text = ConfigHash["SQLCacheWarn"].ToString();
            SQLCacheMemoryCriticalValue.Text = ConfigHash["SQLCacheCritic"].ToString();
            BufferCacheWarningValue.Text = ConfigHash["BufferCacheWarn"].ToString();
            BufferCacheCriticalValue.Text = ConfigHash["BufferCacheCritic"].ToString();
            RefreshValue.Text = ConfigHash["RefreshValue"].ToString();
        }
        #endregion

        #region UI Component  Click Actions

        /// <summary>
        /// To check wether resources are atleast discovered once. This method closes the discovery panel
        /// </summary>
        public void DiscoveryCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before settingsClick runs, so that handler sees the request as
            // coming from discovery cancel. The popup itself is then closed and the rest of the UI
            // restored by cancelDiscoveryPopup.
            settingsClickBool = true;
            settingsClick();
            discoveryTitle.Enabled = true;
            cancelDiscoveryPopup();
        }

        /// <summary>
        /// To check wether resources are atleast discovered once. This method closes the discovery panel
        /// </summary>
        public void cancelDiscoveryPopup()
        {
            try
            {
                // Hides the discovery panel and re-enables whatever the no-settings startup path
                // or the discovery flow disabled.
                sqldisc.DiscoverSQLPanel.Hide();

                if (!SettingsPagePanel.Enabled)
                {
                    SettingsPagePanel.Enabled = true;
                }
                // A disabled index page means startup found no settings. The page is re-enabled
                // with its normal image, then hidden, and the settings page is shown so the user
                // can enter servers.
                if (!IndexPageImagePanel.Enabled)
                {
                    IndexPageImagePanel.Enabled = true;
                    IndexPageImagePanel.BackgroundImage = Index_Enable;
                    IndexPageImagePanel.Hide();
                    SettingsPagePanel.Show();
                }
                SettingsTitle.Enabled = true;
                // Dashboard, details and refresh come back only when submitFlag is 1. The report
                // button also needs every configured machine tested, meaning testCount has reached
                // machineCount.
                if (submitFlag == 1)
                {
                    dashboardTitle.Enabled = true;
                    detailsTitle.Enabled = true;
                    RefreshButtonPictBox.Enabled = true;
                    if (testCount == machineCount)  // i.e. dashboard view time
                    {
                        MakeReportPictBox.Enabled = true;
                    }
                }
                discoveryTitle.Enabled = true;
            }
            catch (Exception cd)
            {
                // Any error is shown to the user with this method named, instead of being
                // rethrown.
                CustomMessage(cd.Message + "\nException in cancelDiscoveryPopup");
            }
        }

        /// <summary>
        /// To test the machines periodically depending on refresh rate.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            // The refresh button is disabled on every tick, even when the checks below skip the
            // refresh.
            RefreshButtonPictBox.Enabled = false;
            // A refresh starts only while StatusLabel is blank after trimming. Any status text,
            // such as one left while a connection is under way, makes this tick skip.
            if (string.Compare(StatusLabel.Text.Trim(), string.Empty) == 0)
            {
                // At least one server must have result data before RefreshDetails runs. With
                // neither hash set, nothing has been collected yet.
                if (Sql1Hash != null || Sql2Hash != null)
                {
                    RefreshDetails();
                }
            }
        }

        /// <summary>
        /// To check wether resources are atleast discovered once. This method shows the discovery panel/submit testing credentials
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Shows the pressed image at once. The hover and leave handlers below switch it back.
            SubmitButton.Image = SQLServerMonitor.Properties.Resources.submit_click;

            // The submit path runs only while clicked is 0. CancellingButton_Click resets it to 0.
            if (clicked == 0)
            {
                testCount = 0;
                // Nothing is reset or started unless ValidationsTest passes, so invalid input
                // leaves the current run and timer untouched.
                if (ValidationsTest()) // runs case of testing
                {
                    // The success, failure and null counters restart at 0 for this submit, as
                    // testCount did above.
                    successCounter = 0;
                    failureCounter = 0;
                    nullAlready = 0;
                    // After a successful earlier submit (submitFlag 1), details and dashboard stay
                    // usable during the new test; otherwise they stay disabled.
                    if (submitFlag == 1)
                    {
                        detailsTitle.Enabled = true;
                        dashboardTitle.Enabled = true;
                    }
                    else
                    {
                        detailsTitle.Enabled = false;
                        dashboardTitle.Enabled = false;
                    }

                    // Refresh, report and discovery stay disabled until the new connections
                    // finish.
                    RefreshButtonPictBox.Enabled = false;
                    MakeReportPictBox.Enabled = false;

                    discoveryTitle.Enabled = false;
                    refreshFlag = 0;
                    connectThread1 = null;
                    connectThread2 = null;
                    // Enabling and then calling Stop and Start restarts the countdown, so the
                    // first automatic refresh comes a full interval after this submit.
                    RefreshTimer.Enabled = true;
                    RefreshTimer.Stop();
                    RefreshTimer.Start();
                    // SetThresholdValues runs before the workers start, so they run after the
                    // thresholds for this submit are applied.
                    SetThresholdValues();

                    // The servers come from the text boxes here, not from ConfigHash. An empty
                    // machine name means that server is skipped.
                    if (Server1MachineNameValue.Text != string.Empty)
                    {
                        machineCount = 1;
                        wk1 = new CoreDBdetails();
                        wk1.setMachineName(Server1MachineNameValue.Text, Server1DomainNameValue.Text, Server1InstanceNameValue.Text);
                        wk1.setUserCredentials(Server1UserNameValue.Text, Server1PasswordValue.Text);
                        wk1.connSucc += new CoreDBdetails.ConnectionSuccess(Server1_ConnectionSuccess);
                        wk1.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                        wk1.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                        connectThread1 = new System.Threading.Thread(wk1.StartWorking);
                        connectThread1.Start();

                    }
                    // As at load, machineCount becomes 2 whenever Server2 has a name, and the UI
                    // thread waits one second before starting its worker.
                    if (Server2MachineNameValue.Text != string.Empty)
                    {
                        machineCount = 2;
                        wk2 = new CoreDBdetails();
                        wk2.setMachineName(Server2MachineNameValue.Text, Server2DomainNameValue.Text, Server2InstanceNameValue.Text);
                        wk2.setUserCredentials(Server2UserNameValue.Text, Server2PasswordValue.Text);
                        wk2.connSucc += new CoreDBdetails.ConnectionSuccess(Server2_ConnectionSuccess);
                        wk2.updateMsg += new CoreDBdetails.UpdateStatus(StatusUpdate);
                        wk2.connFail += new CoreDBdetails.ConnectionFailed(ConnectionFailed);
                        connectThread2 = new System.Threading.Thread(wk2.StartWorking);
                        System.Threading.Thread.Sleep(1000);
                        connectThread2.Start();
                    }

                    // The interval is taken from ConfigHash["RefreshValue"] in minutes, not from
                    // the RefreshValue text box. For example, 10 gives 600000 ms.
                    RefreshTimer.Interval = Convert.ToInt32(ConfigHash["RefreshValue"]) * 60000;
                }

            }
        }

        /// <summary>
        /// Restores the submit button's default image when the pointer leaves it.
        /// </summary>
        private void DiscoverySubmit_MouseLeave(object sender, EventArgs e)
        {
            SubmitButton.Image = SQLServerMonitor.Properties.Resources.submit_default;
        }

        /// <summary>
        /// Shows the submit button's hover image.
        /// </summary>
        private void DiscoverySubmit_MouseHover(object sender, EventArgs e)
        {
            SubmitButton.Image = SQLServerMonitor.Properties.Resources.submit_over;
        }

        /// <summary>
        /// Restores the cancel button's default image when the pointer leaves it.
        /// </summary>
        private void DiscoveryCancel_MouseLeave(object sender, EventArgs e)
        {
            CancellingButton.Image = SQLServerMonitor.Properties.Resources.cancel_default;
        }

        /// <summary>
        /// Shows the cancel button's hover image.
        /// </summary>
        private void DiscoveryCancel_MouseHover(object sender, EventArgs e)
        {
            CancellingButton.Image = SQLServerMonitor.Properties.Resources.cancel_over;
        }

        /// <summary>
        /// Cancels the settings page. It aborts any connection threads still referenced, restores
        /// the previous view and reloads the saved values into the fields.
        /// </summary>
        private void CancellingButton_Click(object sender, EventArgs e)
        {
            CancellingButton.Image = SQLServerMonitor.Properties.Resources.cancel_click;
            // Each thread is aborted only if it is referenced, and each is checked separately, so
            // one or both may be absent.
            if (connectThread1 != null)
                connectThread1.Abort();
            if (connectThread2 != null)
                connectThread2.Abort();
            // Resetting clicked to 0 lets SubmitButton_Click accept the next submit.
            clicked = 0;
            settingsClickBool = false;
            RefreshButtonPictBox.Enabled = true;
            MakeReportPictBox.Enabled = true;
            // The details view returns only when the tree has nodes and a submit has succeeded
            // (submitFlag 1). Otherwise the index page is shown.
            if (MainTreeView.Nodes.Count != 0)
            {
                if (submitFlag == 1)
                {
                    SettingsPagePanel.Hide();
                    IndexPageImagePanel.Hide();
                    DashboardPanel.Hide();
                    DetailsPanel.Show();
                    DetailsPagePanel.Show();
                }
                else
                {
                    SettingsPagePanel.Hide();
                    DetailsPagePanel.Hide();
                    IndexPageImagePanel.Show();
                    // Clearing StatusLabel also lets RefreshTimer_Tick refresh again, since it
                    // skips whenever the label has text.
                    StatusLabel.Text = string.Empty;
                }
            }
            else
            {
                SettingsPagePanel.Hide();
                DetailsPagePanel.Hide();
                IndexPageImagePanel.Show();
                StatusLabel.Text = string.Empty;
            }
            // Every navigation title is reset to its click image.
            dashboardTitle.Image = SQLServerMonitor.Properties.Resources.dashboardTitle_click;
            discoveryTitle.Image = SQLServerMonitor.Properties.Resources.discovery;
            detailsTitle.Image = SQLServerMonitor.Properties.Resources.detail_click1_18x18;
            SettingsTitle.Image = SQLServerMonitor.Properties.Resources.settingTitle_click;
            communityLabel.Image = SQLServerMonitor.Properties.Resources.fourm_click;
            // Any edits not submitted are discarded by reloading every field from ConfigHash.
            LoadlastValues();
        }

        /// <summary>
        /// Copies saved values from ConfigHash into the settings and threshold fields. A missing
        /// optional server entry, or one stored as the literal text "null", shows as empty; a
        /// missing threshold key throws and is reported by the catch.
        /// </summary>
        public void LoadlastValues()
        {
            try
            {
                // Only the machine name is copied without the "null" text check. Its absence alone
                // clears the field.
                if (ConfigHash["Server1_MachineName"] != null) Server1MachineNameValue.Text = ConfigHash["Server1_MachineName"].ToString(); else Server1MachineNameValue.Text = string.Empty;
                if (ConfigHash["Server1_DomainName"] != null)
                {
                    // The literal text "null" is treated like a missing entry, so it never appears
                    // in the box.
                    Server1DomainNameValue.Text = ConfigHash["Server1_DomainName"].ToString() != "null" ? ConfigHash["Server1_DomainName"].ToString() : string.Empty;
                }
                else
                {
                    Server1DomainNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server1_InstanceName"] != null)
                {
                    Server1InstanceNameValue.Text = ConfigHash["Server1_InstanceName"].ToString() != "null" ? ConfigHash["Server1_InstanceName"].ToString() : string.Empty;
                }
                else
                {
                    Server1InstanceNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server1_UserName"] != null)
                {
                    Server1UserNameValue.Text = ConfigHash["Server1_UserName"].ToString() != "null" ? ConfigHash["Server1_UserName"].ToString() : string.Empty;
                }
                else
                {
                    Server1UserNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server1_Password"] != null)
                {
                    Server1PasswordValue.Text = ConfigHash["Server1_Password"].ToString() != "null" ? ConfigHash["Server1_Password"].ToString() : string.Empty;
                }
                else
                {
                    Server1PasswordValue.Text = string.Empty;
                }
                if (ConfigHash["Server2_MachineName"] != null) Server2MachineNameValue.Text = ConfigHash["Server2_MachineName"].ToString(); else
                {
                    Server2MachineNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server2_DomainName"] != null)
                {
                    Server2DomainNameValue.Text = ConfigHash["Server2_DomainName"].ToString() != "null" ? ConfigHash["Server2_DomainName"].ToString() : string.Empty;
                }
                else
                {
                    Server2DomainNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server2_InstanceName"] != null)
                {
                    Server2InstanceNameValue.Text = ConfigHash["Server2_InstanceName"].ToString() != "null" ? ConfigHash["Server2_InstanceName"].ToString() : string.Empty;
                }
                else
                {
                    Server2InstanceNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server2_UserName"] != null)
                {
                    Server2UserNameValue.Text = ConfigHash["Server2_UserName"].ToString() != "null" ? ConfigHash["Server2_UserName"].ToString() : string.Empty;
                }
                else
                {
                    Server2UserNameValue.Text = string.Empty;
                }
                if (ConfigHash["Server2_Password"] != null)
                {
                    Server2PasswordValue.Text = ConfigHash["Server2_Password"].ToString() != "null" ? ConfigHash["Server2_Password"].ToString() : string.Empty;
                }
                else
                {
                    Server2PasswordValue.Text = string.Empty;
                }
                // Unlike the server fields, thresholds have no missing-key fallback. A missing key
                // throws and stops the rest of this method.
                CPUWarningValue.Text = ConfigHash["CpuWarn"].ToString();
                CPUCriticalValue.Text = ConfigHash["CpuCritic"].ToString();
                MemoryWarningValue.Text = ConfigHash["MemoryWarn"].ToString();
                MemoryCriticalValue.Text = ConfigHash["MemoryCritic"].ToString();
                DiskspaceWarningValue.Text = ConfigHash["DiskWarn"].ToString();
                DiskspaceCriticalValue.Text = ConfigHash["DiskCritic"].ToString();
                PageReadsWarningValue.Text = ConfigHash["PageReadsWarn"].ToString();
                PageReadsCriticalValue.Text = ConfigHash["PageReadsCritic"].ToString();
                PageWritesWarningValue.Text = ConfigHash["PageWritesWarn"].ToString();
                PageWritesCriticalValue.Text = ConfigHash["PageWritesCritic"].ToString();
                FreePagesWarningValue.Text = ConfigHash["FreePagesWarn"].ToString();
                FreePagesCriticalValue.Text = ConfigHash["FreePagesCritic"].ToString();
                SQLCacheMemoryWarningValue.Text = ConfigHash["SQLCacheWarn"].ToString();
                SQLCacheMemoryCriticalValue.Text = ConfigHash["SQLCacheCritic"].ToString();
                BufferCacheWarningValue.Text = ConfigHash["BufferCacheWarn"].ToString();
                BufferCacheCriticalValue.Text = ConfigHash["BufferCacheCritic"].ToString();
                RefreshValue.Text = ConfigHash["RefreshValue"].ToString();
            }
            catch (Exception loaderr)
            {
                // Failures are reported in a message box rather than rethrown, so the caller goes
                // on.
                CustomMessage(loaderr.Message+"\n Exception in Load last values");
            }
        }
        #endregion

        #region Paint Component Actions

        /// <summary>
        /// Draws the settings panel's light grey divider lines at fixed pixel positions: a vertical
        /// line at x 323, and horizontal lines at y 20 and y 136 across 648 pixels.
        /// </summary>
        private void SettingsPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphicsObj;
                graphicsObj = e.Graphics;
                System.Drawing.Rectangle rectObj = e.ClipRectangle;
                rectObj.Width -= 1;
                rectObj.Height -= 1;
                // The pen is disposed after drawing because each paint creates a new one.
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(225, 225, 225));
                graphicsObj.DrawLine(myPen, 323, 0, 323, 137);
                graphicsObj.DrawLine(myPen, 0, 20, 648, 20);
                graphicsObj.DrawLine(myPen, 0, 136, 648, 136);
                myPen.Dispose();
            }
            catch (Exception Paint)
            {
                CustomMessage(Paint.Message+"\nException in SettingsPanel Paint");
            }
        }

        /// <summary>
        /// Draws the threshold panel's dividers and a grey border around every threshold text box,
        /// including the refresh interval box. The dividers scale through getRelativeWidth and
        /// getRelativeHeight; the borders follow each control's current location and size.
        /// </summary>
        private void ThresholdsPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphicsObj;
                graphicsObj = e.Graphics;
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(225, 225, 225));
                // The 0.5-width pen draws the two horizontal lines at heights 20 and 22, which
                // together form a double rule under the header.
                System.Drawing.Pen myPen1 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(225, 225, 225), 0.5f);

                System.Drawing.Pen myPen2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(210, 210, 210));
                graphicsObj.DrawLine(myPen1, 0, getRelativeHeight(20), getRelativeWidth(648), getRelativeHeight(20));
                graphicsObj.DrawLine(myPen1, 0, getRelativeHeight(22), getRelativeWidth(648), getRelativeHeight(22));
                // The vertical divider at width 323 runs from height 20 to 165, and the bottom
                // line sits at height 164.
                graphicsObj.DrawLine(myPen, getRelativeWidth(323), getRelativeHeight(20), getRelativeWidth(323), getRelativeHeight(165));
                graphicsObj.DrawLine(myPen, 0, getRelativeHeight(164), getRelativeWidth(648), getRelativeHeight(164));
                // Each border starts 2 pixels left of and 1 above its control, and is 2 pixels
                // wider and taller. A box at (100, 50) sized 40x20 gets a rectangle from (98, 49)
                // to (140, 71).
                graphicsObj.DrawRectangle(myPen2, CPUWarningValue.Location.X - 2, CPUWarningValue.Location.Y - 1, CPUWarningValue.Width + 2, CPUWarningValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, CPUCriticalValue.Location.X - 2, CPUCriticalValue.Location.Y - 1, CPUCriticalValue.Width + 2, CPUCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, MemoryWarningValue.Location.X - 2, MemoryWarningValue.Location.Y - 1, MemoryWarningValue.Width + 2, MemoryWarningValue.Height + 2);

                graphicsObj.DrawRectangle(myPen2, MemoryCriticalValue.Location.X - 2, MemoryCriticalValue.Location.Y - 1, MemoryCriticalValue.Width + 2, MemoryCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, PageReadsWarningValue.Location.X - 2, PageReadsWarningValue.Location.Y - 1, PageReadsWarningValue.Width + 2, PageReadsWarningValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, PageReadsCriticalValue.Location.X - 2, PageReadsCriticalValue.Location.Y - 1, PageReadsCriticalValue.Width + 2, PageReadsCriticalValue.Height + 2);

                graphicsObj.DrawRectangle(myPen2, DiskspaceWarningValue.Location.X - 2, DiskspaceWarningValue.Location.Y - 1, DiskspaceWarningValue.Width + 2, DiskspaceWarningValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, DiskspaceCriticalValue.Location.X - 2, DiskspaceCriticalValue.Location.Y - 1, DiskspaceCriticalValue.Width + 2, DiskspaceCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, BufferCacheWarningValue.Location.X - 2, BufferCacheWarningValue.Location.Y - 1, BufferCacheWarningValue.Width + 2, BufferCacheWarningValue.Height + 2);

                graphicsObj.DrawRectangle(myPen2, BufferCacheCriticalValue.Location.X - 2, BufferCacheCriticalValue.Location.Y - 1, BufferCacheCriticalValue.Width + 2, BufferCacheCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, SQLCacheMemoryCriticalValue.Location.X - 2, SQLCacheMemoryCriticalValue.Location.Y - 1, SQLCacheMemoryCriticalValue.Width + 2, SQLCacheMemoryCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, SQLCacheMemoryWarningValue.Location.X - 2, SQLCacheMemoryWarningValue.Location.Y - 1, SQLCacheMemoryWarningValue.Width + 2, SQLCacheMemoryWarningValue.Height + 2);

                graphicsObj.DrawRectangle(myPen2, FreePagesCriticalValue.Location.X - 2, FreePagesCriticalValue.Location.Y - 1, FreePagesCriticalValue.Width + 2, FreePagesCriticalValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, FreePagesWarningValue.Location.X - 2, FreePagesWarningValue.Location.Y - 1, FreePagesWarningValue.Width + 2, FreePagesWarningValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, PageWritesCriticalValue.Location.X - 2, PageWritesCriticalValue.Location.Y - 1, PageWritesCriticalValue.Width + 2, PageWritesCriticalValue.Height + 2);

                graphicsObj.DrawRectangle(myPen2, PageWritesWarningValue.Location.X - 2, PageWritesWarningValue.Location.Y - 1, PageWritesWarningValue.Width + 2, PageWritesWarningValue.Height + 2);
                graphicsObj.DrawRectangle(myPen2, RefreshValue.Location.X - 2, RefreshValue.Location.Y - 1, RefreshValue.Width + 2, RefreshValue.Height + 2);
                myPen2.Dispose();
                myPen1.Dispose();
                myPen.Dispose();
            }
            catch (Exception thresicon)
            {
                CustomMessage(thresicon.Message+"\nException in ThresholdsPanel_Paint");
            }
        }
        /// <summary>
        /// Draws a grey border around each of Server1's five credential text boxes, taken from each
        /// box's current location and size.
        /// </summary>
        private void Server1CredentialPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphicsObj;
                graphicsObj = e.Graphics;
                // Borders here are 3 pixels taller than the control, not 2 as on the threshold
                // panel. A box at (10, 10) sized 120x20 gets a rectangle from (8, 9) to (130, 32).
                System.Drawing.Rectangle DomainRect = new System.Drawing.Rectangle(Server1DomainNameValue.Location.X - 2, Server1DomainNameValue.Location.Y - 1, Server1DomainNameValue.Width + 2, Server1DomainNameValue.Height + 3);
                System.Drawing.Rectangle MachineRect = new System.Drawing.Rectangle(Server1MachineNameValue.Location.X - 2, Server1MachineNameValue.Location.Y - 1, Server1MachineNameValue.Width + 2, Server1MachineNameValue.Height + 3);
                System.Drawing.Rectangle UserRect = new System.Drawing.Rectangle(Server1UserNameValue.Location.X - 2, Server1UserNameValue.Location.Y - 1, Server1UserNameValue.Width + 2, Server1UserNameValue.Height + 3);
                System.Drawing.Rectangle PasswordRect = new System.Drawing.Rectangle(Server1PasswordValue.Location.X - 2, Server1PasswordValue.Location.Y - 1, Server1PasswordValue.Width + 2, Server1PasswordValue.Height + 3);
                System.Drawing.Rectangle InsRect = new System.Drawing.Rectangle(Server1InstanceNameValue.Location.X - 2, Server1InstanceNameValue.Location.Y - 1, Server1InstanceNameValue.Width + 2, Server1InstanceNameValue.Height + 3);
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(210, 210, 210));
                graphicsObj.DrawRectangle(myPen, DomainRect);
                graphicsObj.DrawRectangle(myPen, MachineRect);
                graphicsObj.DrawRectangle(myPen, UserRect);
                graphicsObj.DrawRectangle(myPen, PasswordRect);
                graphicsObj.DrawRectangle(myPen, InsRect);
                myPen.Dispose();
            }
            catch (Exception cred)
            {
                CustomMessage(cred.Message+"\nException in Server1CredentialPanel_Paint");
            }
        }

        /// <summary>
        /// Same borders as Server1CredentialPanel_Paint, applied to Server2's five text boxes.
        /// </summary>
        private void Server2CredentialPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphicsObj;
                graphicsObj = e.Graphics;
                System.Drawing.Rectangle DomainRect = new System.Drawing.Rectangle(Server2DomainNameValue.Location.X - 2, Server2DomainNameValue.Location.Y - 1, Server2DomainNameValue.Width + 2, Server2DomainNameValue.Height + 3);
                System.Drawing.Rectangle MachineRect = new System.Drawing.Rectangle(Server2MachineNameValue.Location.X - 2, Server2MachineNameValue.Location.Y - 1, Server2MachineNameValue.Width + 2, Server2MachineNameValue.Height + 3);
                System.Drawing.Rectangle UserRect = new System.Drawing.Rectangle(Server2UserNameValue.Location.X - 2, Server2UserNameValue.Location.Y - 1, Server2UserNameValue.Width + 2, Server2UserNameValue.Height + 3);
                System.Drawing.Rectangle PasswordRect = new System.Drawing.Rectangle(Server2PasswordValue.Location.X - 2, Server2PasswordValue.Location.Y - 1, Server2PasswordValue.Width + 2, Server2PasswordValue.Height + 3);
                System.Drawing.Rectangle InsRect = new System.Drawing.Rectangle(Server2InstanceNameValue.Location.X - 2, Server2InstanceNameValue.Location.Y - 1, Server2InstanceNameValue.Width + 2, Server2InstanceNameValue.Height + 3);
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(210, 210, 210));
                graphicsObj.DrawRectangle(myPen, DomainRect);
                graphicsObj.DrawRectangle(myPen, MachineRect);
                graphicsObj.DrawRectangle(myPen, UserRect);
                graphicsObj.DrawRectangle(myPen, PasswordRect);
                graphicsObj.DrawRectangle(myPen, InsRect);
                myPen.Dispose();
            }
            catch (Exception credtwo)
            {
                CustomMessage(credtwo.Message+"\nException in Server2CredentialPanel_Paint");
            }
        }
        /// <summary>
        /// Shades the details table in alternating rows. Odd rows get a very light grey and even
        /// rows white, so the rows are easy to tell apart.
        /// </summary>
        private void GeneralDetailsTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                for (int j = 0; j < GeneralDetailsTLP.RowCount; j++)
                {
                    System.Drawing.Graphics graphicsObj;
                    graphicsObj = e.Graphics;
                    System.Drawing.Rectangle r = e.CellBounds;
                    // The fill is widened by the vertical scrollbar's width, so the shading also
                    // covers the strip next to the cell.
                    r.Width += System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
                    if (e.Row % 2 != 0)
                    {
                        // The gradient's start and end colours match, so it fills the cell with
                        // one solid colour. The brush is disposed straight after use.
                        System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r, System.Drawing.Color.FromArgb(248, 248, 248), System.Drawing.Color.FromArgb(248, 248, 248), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                        graphicsObj.FillRectangle(linGrBrush, r);
                        linGrBrush.Dispose();
                    }
                    else
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r, System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                        graphicsObj.FillRectangle(linGrBrush, r);
                        linGrBrush.Dispose();
                    }
                }
            }
            catch (Exception generaltable)
            {
                // Paint errors are shown in a message box rather than rethrown.
                CustomMessage(generaltable.Message+"\nException in GeneralDetailsTLP_CellPaint");
            }
        }
        #endregion
    }
}
