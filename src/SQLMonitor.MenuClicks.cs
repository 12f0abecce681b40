/*
 * Click and paint handlers for the monitor window's header tabs, link labels and picture boxes.
 * The tab handlers choose which page panels are visible and reset every header icon so that only
 * the active tab shows its highlighted image. The dashboard and details tabs act only when
 * submitFlag is 1 and MainTreeView has nodes. The settingsClickBool flag ties the tabs together:
 * the settings and discovery tabs set it so the settings page loads once, and the dashboard and
 * details tabs clear it so the next settings click reloads it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using SQLServerMonitor.Properties;
using System.Text;


namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// These fields are static, so every SQLMonitor instance shares one value of each.
        /// </summary>
        public static int successCounter = 0;
        public static int nullAlready=0;
        /// <summary>
        /// Goes straight to the details page for sql2Node. Unlike detailsTitle_Click, it does not
        /// check submitFlag or the node count first.
        /// </summary>
        private void Top2UseLabel_Click(object sender, EventArgs e)
        {
            this.DashboardPanel.Hide();
            dashboardTitle.Image = Resources.dashboardTitle_click;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.detail_click1_18x18;
            SettingsTitle.Image = Resources.settingTitle_click;
            communityLabel.Image = Resources.fourm_click;
            this.MainTreeView.SelectedNode = sql2Node;
            this.DetailsPanel.Show();
        }

        private void Server1DomainNameLabel_Click(object sender, EventArgs e)
        {
        }

        private void HeaderTitleLabel_Click(object sender, EventArgs e)
        {

        }

        private void DashBoard_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the next Settings or Discovery click run settingsClick again,
            // so the stored values are reloaded.
            settingsClickBool = false;
            dashboardTitle.Image = Resources.dashboard_click1_18x18;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.Details_Icon;
            SettingsTitle.Image = Resources.settingTitle_click;
            communityLabel.Image = Resources.fourm_click;

            if (submitFlag == 1 && MainTreeView.Nodes.Count != 0)
            {
                this.DetailsPagePanel.Hide();
                this.MainTreeView.Select();
                // Selecting the first node before showDashboard means the dashboard opens with the
                // tree on its first server.
                this.MainTreeView.SelectedNode = this.MainTreeView.Nodes[0];
                showDashboard();

                // Alerts are added for each server whose hash exists. With only Sql1Hash set, one
                // call runs. With both set, Sql1Hash's alerts go first.
                if (Sql1Hash != null)
                    showDashboardAlerts(Sql1Hash);
                if (Sql2Hash != null)
                    showDashboardAlerts(Sql2Hash);

                this.SettingsPagePanel.Hide();
                this.IndexPageImagePanel.Hide();


                // DetailsPagePanel stays visible as the container. Inside it, DetailsPanel is
                // hidden and DashboardPanel is shown, so the dashboard takes its place.
                this.DetailsPagePanel.Show();
                this.DetailsPanel.Hide();
                this.DashboardPanel.Show();
                this.DashboardDetailsTextPanel.Focus();
            }
            else
            {
                this.CustomMessage("No Servers to Monitor");
            }    
            // The icons are applied again after either branch. The header ends in the dashboard
            // state even when only the message was shown.
            dashboardTitle.Image = Resources.dashboard_click1_18x18;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.Details_Icon;
            SettingsTitle.Image = Resources.settingTitle_click;
            communityLabel.Image = Resources.fourm_click;
        }

        private void SettingsTitle_Click(object sender, EventArgs e)
        {
            // The guard makes repeated clicks on the settings tab do nothing until another tab
            // clears settingsClickBool, so LoadlastValues is not rerun over values the user is
            // editing.
            if (!settingsClickBool)
            {
                settingsClickBool = true;
                settingsClick();
            }
        }
        /// <summary>
        /// Highlights the settings icon and hides the other pages. LoadlastValues runs before
        /// SettingsPagePanel is shown, so the page appears already filled in.
        /// </summary>
        private void settingsClick()
        {
            dashboardTitle.Image = Resources.dashboardTitle_click;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.Details_Icon;
            SettingsTitle.Image = Resources.setting_click1_18x18;
            communityLabel.Image = Resources.fourm_click;
            this.DetailsPagePanel.Hide();
            this.IndexPageImagePanel.Hide();
            LoadlastValues();
            this.SettingsPagePanel.Show();
        }
        private void detailsTitle_Click(object sender, EventArgs e)
        {
            settingsClickBool = false;
            dashboardTitle.Image = Resources.dashboardTitle_click;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.detail_click1_18x18;
            SettingsTitle.Image = Resources.settingTitle_click;
            communityLabel.Image = Resources.fourm_click;

            // Same precondition as the dashboard tab. With no submitted servers or an empty tree,
            // only the message is shown and the panels stay as they were.
            if (submitFlag == 1 && MainTreeView.Nodes.Count != 0)
            {
                this.SettingsPagePanel.Hide();
                this.IndexPageImagePanel.Hide();
                this.DashboardPanel.Hide();

                this.MainTreeView.Select();
                // The first node is selected before ShowDetails runs, so the details shown belong
                // to the first server in the tree.
                this.MainTreeView.SelectedNode = MainTreeView.Nodes[0];
                this.DetailsPanel.Show();
                this.DetailsPagePanel.Show();
                ShowDetails();
            }
            else
            {
                this.CustomMessage("No Servers to Monitor");
            }
        }


        private delegate void AddNodesToTree(TreeNode Nodename);
        private delegate void DisplayDetails();


        private void IndexPageImagePanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void CPUdashboardLabel_Click(object sender, EventArgs e)
        {

        }

        private void ServicesListTLP_Paint(object sender, PaintEventArgs e)
        {

        }

        private void discoveryTitle_Click(object sender, EventArgs e)
        {
            // Opens the settings page first if it is not already active. The flag ends up true
            // either way, so a following settings click does not reload.
            if (!settingsClickBool)
            {
                settingsClick();
                settingsClickBool = true;
            }
            // The settings page is disabled while the discovery popup is in use. Nothing in this
            // handler enables it again.
            SettingsPagePanel.Enabled = false;
            getDiscoveryPopup();
        }

        private void SupportTitleLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the mailto URI to the shell, which opens the default mail
                // handler. If no handler is registered, Win32Exception is thrown and the catch
                // below shows the address instead.
                System.Diagnostics.Process.Start("mailto:freetools-support@vendor.example?subject=Free SQL Health Monitor Support");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                CustomMessageBox msg = new CustomMessageBox();
                msg.setText("Error in launching the mail client \r\n Please send your support to freetools-support@vendor.example");
                // The button layout is set before the modal ShowDialog call, which blocks until
                // the user closes the box.
                msg.AdjustButtonsPosition(0);
                msg.ShowDialog();
            }
        }

        private void FeedBackTitleLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure to open the browser, reported as Win32Exception, falls back to a plain
                // MessageBox with the feedback address.
                System.Diagnostics.Process.Start("http://www.vendor.example/sql-performance-monitor/feedback.html?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser \r\n Please send your feedback to free-tools@vendor.example");
            }
        }

        private void ServicesListTLPPanel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel near-white line across the panel at the table's height, under the
            // services table. Only the size of ServicesListTLP.Bounds is used, and the line is
            // drawn in the panel's own coordinates starting at x = 0. The pen is disposed at the
            // end of each paint.
            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(245, 245, 245));
            Graphics g = e.Graphics;
            Rectangle rect = ServicesListTLP.Bounds;
            g.DrawLine(myPen, new Point(0, rect.Height), new Point(rect.Width, rect.Height));
            myPen.Dispose();
        }
        #region ThreadDBMaker
       

        private delegate void MakeDB(Hashtable ht);
        #endregion




        private void CommunityPictBox_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser on click of community button");
            }
        }

        private void MakeReportPictBox_Click(object sender, EventArgs e)
        {
            // A report needs at least one configured server. The Hashtable indexer returns null
            // for a missing key, so an absent Server1_MachineName or Server2_MachineName counts as
            // not configured.
            if (ConfigHash["Server1_MachineName"] != null || ConfigHash["Server2_MachineName"] != null)
            {
                Sql_Health_Monitor_Report sql_Health_Monitor_Report = new Sql_Health_Monitor_Report(this);
                // ShowDialog is modal and returns only after the report window closes, so the
                // Focus call that follows runs after that.
                sql_Health_Monitor_Report.ShowDialog();
                sql_Health_Monitor_Report.Focus();
            }
        }


        private void communityLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same launch-and-fallback pattern as the other link handlers: any Win32Exception
                // from the shell becomes a MessageBox.
                System.Diagnostics.Process.Start("https://forums.vendor.example/?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser on click of community button");
            }
        }
        private void communityPictBox_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser on click of community button");
            }

        }


        /// <summary>
        /// Opens the same target as monitorMoreServersButton_Click, so the link and the button
        /// behave the same.
        /// </summary>
        private void monitorMoreServersLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/products/applications_manager/sql/index.html?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser");
            }
        }

        private void monitorMoreServersButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/products/applications_manager/sql/index.html?plink=sqlhm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("Error in launching the browser");
            }
        }

        private void FreeMemoryUnit_Click(object sender, EventArgs e)
        {

        }


        private void GeneralDetailsTLP_Paint(object sender, PaintEventArgs e)
        {

        }

        private void TotalMemoryLabel_Click(object sender, EventArgs e)
        {

        }

        private void TotalMemoryValue_Click(object sender, EventArgs e)
        {

        }

        private void FreeMemoryLabel_Click(object sender, EventArgs e)
        {

        }

        private void FreeMemoryUnit_Click_1(object sender, EventArgs e)
        {

        }

        private void BufferCacheHitRatioLabel_Click(object sender, EventArgs e)
        {

        }


        private void BufferCacheHitRatioValue_Click(object sender, EventArgs e)
        {

        }

        private void BufferCacheHitRatioUnit_Click(object sender, EventArgs e)
        {

        }



        private void CheckPointPagesLabel_Click(object sender, EventArgs e)
        {

        }

        private void CheckPointPagesValue_Click(object sender, EventArgs e)
        {

        }

        private void CheckpointPagesUnit_Click(object sender, EventArgs e)
        {

        }
        private void LazyWritesUnit_Click(object sender, EventArgs e)
        {

        }

        private void LazyWritesValue_Click(object sender, EventArgs e)
        {

        }

        private void PageReadsValue_Click(object sender, EventArgs e)
        {

        }

        private void PageReadsUnit_Click(object sender, EventArgs e)
        {

        }

        private void PageWritesUnit_Click(object sender, EventArgs e)
        {

        }

        private void PageWritesValue_Click(object sender, EventArgs e)
        {

        }

        private void TotalPagesValue_Click(object sender, EventArgs e)
        {

        }

        private void TotalPagesUnit_Click(object sender, EventArgs e)
        {

        }

        private void FreePagesUnit_Click(object sender, EventArgs e)
        {

        }

        private void FreePagesValue_Click(object sender, EventArgs e)
        {

        }

        private void StatusLabel_Click(object sender, EventArgs e)
        {

        }

        private void FreeMemoryValue_Click(object sender, EventArgs e)
        {

        }

        private void TotalDiskspaceValue_Click(object sender, EventArgs e)
        {

        }

        private void FreeDiskspaceValue_Click(object sender, EventArgs e)
        {

        }

        private delegate void forMessagebox(string errMsg);
        private delegate void forServer(string macName);
        private delegate void changeToNextPage(string macName);
        private void SupportTitleLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void ServerNamePictbox_Click(object sender, EventArgs e)
        {

        }
        private void pictureBox_OPM_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AdUrl);
        }

        private static string ID2 = "roDw7eYIm5dn9JPW3zlcyLheHvh9jl/D";
        private static string ID3 = "lO50D0iVt4bHmvvtUWl/oX65HAERVH2IhZ2R2NAYMfAdHJs59Znef+Wckts8sKNehiOuD1dllMFjTlO2TWfjEyaPnO8IL+vEnszjRmdgl42T1eUobKPA2V4jxLiPaDiWHmFBe7/pzJI=";

        /// <summary>
        /// Each tick starts a new thread running OpManagerAd, so that work stays off the UI thread.
        /// The try block only covers creating and starting the thread. An exception thrown inside
        /// OpManagerAd is not caught here. Threads created this way are foreground threads by
        /// default.
        /// </summary>
        private void OpManagerAdTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Thread OpmngrAdTh = new Thread(new ThreadStart(OpManagerAd));
                OpmngrAdTh.Start();
            }
            catch { }
        }

        private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("CHANGEME");
        /// <summary>
        /// These mutexes are static and have no name, so they are shared by all threads in this
        /// process but not across processes. A Mutex has thread affinity: the thread that takes it
        /// must be the one that releases it.
        /// </summary>
        public static Mutex hashMutex = new Mutex();
        public static Mutex fileMutex = new Mutex();
    }
}
