/*
 * Sets up the monitor's borderless main window and the helpers around it. The constructor builds
 * the controls, turns on double buffering, loads status and button images, seeds default
 * thresholds in ConfigHash and then puts the images on the form. Other members reset the two
 * monitored-server slots, list SQL Server instances found on the network in the discovery tree,
 * fit database panels to the details pane, and let the header panel drag the window. A banner
 * rotator fetches ad records from a remote report API, keeps those whose region rules match this
 * machine's country or time zone in three parallel lists, and cycles through them on a timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Net;
using System.ComponentModel;
using System.Collections;
using System.Data;
using ChartDirector;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Linq;

namespace SQLServerMonitor
{
    /// <summary>
    /// This class file will invoke the Home page for the application
    /// </summary>
    public partial class SQLMonitor : Form
    {
        #region "CONTROLS"
        private IContainer components = null;
        #endregion

        //To count the failure or success of threads
        public int failureCounter = 0;
        public int submitEnable = 0;
        public int dashboardFlag = 0;
        public int machineCount = 0, testCount = 0;
        /// <summary>
        /// Image list for MainTreeView, filled by mainTreeviewImageInitialize: index 0 is the
        /// server icon, 1 to 8 start as the green status image, and 9 and 10 are the delete icon.
        /// </summary>
        public ImageList imglist = new ImageList();

        #region "VARIABLE DECLARATION"
	/// <summary>
	/// Link that goes with the banner currently shown; the rotator replaces it with the URL of each
	/// ad it displays, or resets it to this default when no ads are kept.
	/// </summary>
	private string AdUrl = "https://www.vendor.example/sql-server-management.html?utm_source=sql-free-tool&utm_medium=offline&utm_campaign=FTapmAD";
        private string product = "SQL Health Monitor";
        /// <summary>
        /// Number of ad records the report API returned, counted before any region filtering, so it
        /// can be larger than the number of ads actually kept.
        /// </summary>
        private int Product_TotalAds = 0;
        /// <summary>
        /// Stays true while the region list being checked starts with a "nil" entry; reset to true
        /// for each ad before Country_Exists_Check runs.
        /// </summary>
        private bool Nil_check = true;
        /// <summary>
        /// Set by Country_Exists_Check when this machine's region matches an entry in the list;
        /// reset to false for each ad.
        /// </summary>
        private bool Country_present = false;
        /// <summary>
        /// Time in milliseconds the rotator waits before showing the next banner, computed from the
        /// ad's refresh interval in minutes.
        /// </summary>
        private int threadInterval = 0;
        /// <summary>
        /// Position in the parallel ad lists of the banner to show next; the rotator wraps it to 0
        /// once it passes the end.
        /// </summary>
        private int Ad_Index = 0; 
	/// <summary>
	/// Holds the two server slots under the keys "SQL1" and "SQL2"; InitializeHashTables clears it
	/// and re-adds both keys with null values.
	/// </summary>
	public Hashtable MainHash = new Hashtable();
        public Hashtable Sql1Hash = null; //To create a hashtable to store the first server instance of SQL details
        public Hashtable Sql2Hash = null; //To create a hashtable to store the second server instance of SQL details
        /// <summary>
        /// Connection settings for both servers plus the warning and critical thresholds;
        /// AddThresholdsToConfig fills it, and InitializeHashTables clears only the connection
        /// entries.
        /// </summary>
        public Hashtable ConfigHash = new Hashtable();
        public string err = "";  //This stores the error message of any thread,if failed
        public string[] genParams = null;  //This stores the String Names retrieved form SQL server Past 60 seconds. This will be used to retrieve the general server details            
        public string[,] dbParams = null;//This stores the String Names retrieved form SQL server Past 60 seconds. This will be used to retrieve the database details
        public string[] bufParams = null;
        public string[] memParams = null;
        public string[] lockParams = null;
        public string[] statParams = null;
	public string sqlVersionAndStatus = null;
        public bool settingsClickBool = false;
        /// <summary>
        /// Result of the last network discovery; DiscoverSQLServers sets it to null first and then
        /// replaces it with the enumerator's table.
        /// </summary>
        public DataTable dtable = new DataTable();
        /// <summary>
        /// sql1Node and sql2Node are the server nodes in MainTreeView that MakeNullAll removes;
        /// DiscoverSQLServers clears sqlDiscoverNode.
        /// </summary>
        public TreeNode sql1Node=null, sql2Node=null, sqlDiscoverNode = null;
        Thread SQLThread = null;
        Thread connectThread1 = null, connectThread2 = null;
        /// <summary>
        /// Database detail views for the two monitored servers; MakeNullAll hides their database
        /// panels and then drops both references.
        /// </summary>
        public DBInfoUI Sql1 = null, Sql2 = null;
        CoreDBdetails wk1 = null, wk2 = null;
        #endregion

        /// <summary>
        /// Constructor for the Integration
        /// </summary>
        public SQLMonitor()
        {
            // Registers the charting library's license before any chart object is created.
            Chart.setLicenseCode("CHARTDIRECTOR_LICENSE_CODE");
            // With this turned off, threads other than the UI thread can set control properties
            // directly without WinForms throwing InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.DoubleBuffered = true;
            // Creates the controls; every call after it reads or changes those controls, so it
            // must come first.
            InitializeComponent();
            setDoubleBuffertoControls();
            // Loads the image fields that LoadImagesInForm and mainTreeviewImageInitialize assign
            // later, so it has to run before LoadImagesInForm.
            imageLoad();
            AddThresholdsToConfig();
            // With no title bar, the window can only be moved through the HeaderPanel mouse
            // handlers at the end of this class.
            this.FormBorderStyle = FormBorderStyle.None;
            clicked = 0;
            refreshFlag = 0;
            LoadImagesInForm();
            // Mono gives the form its thread only once Load, which starts the server threads, has
            // run; a handle made here gives it first, so InvokeRequired holds for those threads.
            CreateHandle();
        }

        /// <summary>
        /// Builds the request URL for the ad report and records this machine's time zone and
        /// country for region matching. Any exception is swallowed, which leaves the fields from
        /// the previous call in place.
        /// </summary>
        private void InitializeCreatorObjects()
        {
            try
            {
                currentDate = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                // Filter expression that selects this product's ads whose start date is on or
                // before the current time and whose end date is on or after it, for example
                // Start_date<="05-Mar-2024 10:00:00".
                criteria = "(Product==\"" + product + "\"&&End_date>=\"" + currentDate + "\"&&Start_date<=\"" + currentDate + "\")";
                criteria = HttpUtility.UrlEncode(criteria);
                // Both region values are lowercased so that Country_Exists_Check can match them
                // against the lowercased country lists.
                Os_TimeZone = TimeZone.CurrentTimeZone.StandardName.ToLower();
                os_Country = RegionInfo.CurrentRegion.EnglishName.ToLower();
                // CName and PId go into the path and the privatelink query value, and the encoded
                // criteria is appended last.
                creatorAPIURL = "https://creator.zoho.com/publishapi/v2/" + CName + "/itom/report/Free_Tools_Banners_Report?privatelink=" + PId + "&" + "criteria=" + criteria;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Downloads the ad report and returns its "data" array. Any failure, whether network,
        /// decoding or JSON parsing, returns an empty array, so the caller ends up with zero ads.
        /// </summary>
        private JArray getCreatorResponse()
        {
            try
            {
                // ServicePointManager settings apply to the whole process, so this also changes
                // the TLS versions allowed for any other web request made after it.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                CreatorClient.Headers["Content-type"] = "application/json";
                response = CreatorClient.DownloadData(creatorAPIURL);
                joResponse = JObject.Parse(Encoding.UTF8.GetString(response));
                return (JArray)joResponse["data"];
            }
            catch (Exception)
            {
                // An empty array makes Product_TotalAds 0, so OpManagerAd adds nothing and the
                // rotator falls back to the default banner.
                return new JArray();
            }
        }

        /// <summary>
        /// Refetches the ad records and rebuilds three lists that stay aligned by index: image URL,
        /// refresh interval and click URL. An exception partway through keeps the entries already
        /// added, and all three lists are added to together, so they stay the same length.
        /// </summary>
        private void OpManagerAd()
        {
            try
            {
                InitializeCreatorObjects();
                Adarray = getCreatorResponse();
                // The lists are created anew on every call, even when no ads come back, which lets
                // the rotator see a count of zero.
                Product_TotalAds = Adarray.Count;
                OpmAdUrlList = new System.Collections.Generic.List<string>();
                AdintervalList = new System.Collections.Generic.List<int>();
                urlList = new System.Collections.Generic.List<string>();

                if(Product_TotalAds > 0)
                { 
                    foreach (JObject Ad in Adarray)
                    {
                        // An ad whose Format mentions "Country" is matched on the country name;
                        // any other ad is matched on the time zone's standard name.
                        if(((string)Ad["Format"]).Contains("Country"))
                            
                        {
                            region = os_Country;
                        }
                        else
                        {
                            region = Os_TimeZone;
                        }
                            
                        // The two flags are reset for each ad, so a match found for one ad does
                        // not carry over to the next.
                        Nil_check = true;
                        Country_present = false;
                        creatorImage = (string)Ad["Image"];
                        AdInterval = ((int)Ad["Refreshing_interval"]);
                        showurl = (string)Ad["URL"];
                        // Drops the first character of the image path before adding it to the
                        // publish base URL and privatelink parameter.
                        hyperlink = creatorImage.Substring(1);
                        imageurl =  "https://creator.zoho.com/publish" + hyperlink + "&privatelink=" + PId;
                        // For ads shown in all regions, the country list is an exclusion list: the
                        // ad is kept when that list is "nil" or this machine's region is not in
                        // it.
                        if(Ad["Show_all_regions"].ToString().Contains("Yes"))
                        {
                            Exclude_RG_List = Ad["Exclude_countries"].ToString().ToLower();
                            Country_Exists_Check(Exclude_RG_List);
                            if (Nil_check || !Country_present)
                            {
                                OpmAdUrlList.Add(imageurl);
                                AdintervalList.Add(AdInterval);
                                urlList.Add(showurl);
                            }
                        }
                        else
                        {
                            // Otherwise the country list is an inclusion list: the ad is kept only
                            // when the region matches an entry, so a "nil" inclusion list keeps
                            // nothing.
                            Include_RG_List = Ad["Include_countries"].ToString().ToLower();
                            Country_Exists_Check(Include_RG_List);
                            if (Country_present)
                            {
                                OpmAdUrlList.Add(imageurl);
                                AdintervalList.Add(AdInterval);
                                urlList.Add(showurl);
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Sets Nil_check and Country_present for one list text. The flags keep whatever values
        /// they had when an exception is swallowed; for example, a list shorter than four
        /// characters makes Substring throw and leaves Nil_check true.
        /// </summary>
        private void Country_Exists_Check(string Region_List)
        {
            try
            {
                // Removes the first two and last two characters of the list text and splits the
                // rest on commas, one piece per entry.
                Region_Array = Region_List.Substring(2, (Region_List.Length - 4)).Split(',');
                // If only the first entry is checked for "nil", a list that starts with it counts
                // as empty and Nil_check stays true.
                if (!Region_Array[0].Contains("nil"))
                {
                    Nil_check = false;
                    foreach (string each_region_buf in Region_Array)
                    {
                        region_buf = each_region_buf.Trim();
                        // After trimming, drops the first and last character of each entry, for
                        // example a quoted "india" becomes india.
                        region_buf = region_buf.Substring(1, (region_buf.Length - 2)).Trim();
                        // Matches in both directions by substring: with the region "india standard
                        // time", the entry india matches because the region contains it.
                        if (region_buf.Contains(region) || region.Contains(region_buf))
                        {
                            Country_present = true;
                            break;
                        }
                    }
                }
            }
            catch(Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs for as long as the thread lives, showing one kept banner at a time and waiting that
        /// banner's interval before moving on. Any exception that reaches the outer catch ends the
        /// loop, and with it the rotation.
        /// </summary>
        private void OpManagerAdRotator()
        {
            try
            {
                while (true)
                {
                    if (OpmAdUrlList.Count > 0)
                    {
                        // Wraps to the first ad, which also covers the lists being rebuilt shorter
                        // since the last pass.
                        if (Ad_Index > (OpmAdUrlList.Count - 1))
                        {
                            Ad_Index = 0;
                        }
                        try
                        {
                            pictureBox_OPM.ImageLocation = OpmAdUrlList[Ad_Index];
                            AdUrl = urlList[Ad_Index];
                            // The interval is in minutes, so an ad with Refreshing_interval 5
                            // waits 5 × 60000 = 300000 ms; if this block throws, the wait from the
                            // previous ad is used again.
                            threadInterval = (AdintervalList[Ad_Index]) * 60000;
                        }
                        catch (Exception)
                        { }
                        Ad_Index++;
                        // Blocks this loop for up to threadInterval milliseconds before it moves
                        // to the next banner.
                        OpMAdRotatorthread.Join(threadInterval);
                    }
                    else
                    {
                        // With no kept ads, it shows the built-in banner and default link, then
                        // checks the list again once a day.
                        pictureBox_OPM.Image = Properties.Resources.OpM_Ad;
			AdUrl = "https://www.vendor.example/sql-server-management.html?utm_source=sql-free-tool&utm_medium=offline&utm_campaign=FTapmAD";
                        OpMAdRotatorthread.Join(86400000); // 86400000 mil seconds === 24 hours = 1day
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To decrypt a String with a specific ORG key
        /// </summary>
        /// <param name="cryptedString">Crypted Character</param>
        /// <returns>Decrypted String</returns>
        public static string ConvertOrg(string cryptedString)
        {
            // An empty string is rejected the same way as null, both with ArgumentNullException.
            if (String.IsNullOrEmpty(cryptedString))
            {
                throw new ArgumentNullException("The crypted string should not be null");
            }
            // Decodes the Base64 input and decrypts it with DES, using the static bytes array as
            // both the key and the IV, then reads the plaintext as text until the end.
            DESCryptoServiceProvider cryptographicProvider = new DESCryptoServiceProvider();
            byte[] keyByte = bytes;
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptographicProvider.CreateDecryptor(keyByte, keyByte), CryptoStreamMode.Read);
            StreamReader streamReader = new StreamReader(cryptoStream);
            return streamReader.ReadToEnd();
        }

        /// <summary>
        /// This function adds default thresholds to Config hashtable(used to add Config hashtable to Environment XML)
        /// </summary>
        public void AddThresholdsToConfig()
        {
            // Fills ConfigHash with empty connection entries for both servers and the default
            // thresholds; a failure is reported through CustomMessage.
            try
            {
                // Clearing first lets this method run again, because Hashtable.Add throws on a key
                // that is already there.
                ConfigHash.Clear();
                ConfigHash.Add("Server1_MachineName", null);
                ConfigHash.Add("Server1_DomainName", null);
                ConfigHash.Add("Server1_InstanceName", null);
                ConfigHash.Add("Server1_UserName", null);
                ConfigHash.Add("Server1_Password", null);

                ConfigHash.Add("Server2_MachineName", null);
                ConfigHash.Add("Server2_DomainName", null);
                ConfigHash.Add("Server2_InstanceName", null);
                ConfigHash.Add("Server2_UserName", null);
                ConfigHash.Add("Server2_Password", null);

                // Adding performance threshold values
                ConfigHash.Add("CpuWarn", 60);
                ConfigHash.Add("CpuCritic", 80);
                ConfigHash.Add("DiskWarn", 60);
                ConfigHash.Add("DiskCritic", 80);
                ConfigHash.Add("MemoryWarn", 60);
                ConfigHash.Add("MemoryCritic", 80);
                ConfigHash.Add("PageReadsWarn", 80);
                ConfigHash.Add("PageReadsCritic", 90);
                ConfigHash.Add("PageWritesWarn", 80);
                ConfigHash.Add("PageWritesCritic", 90);
                // For FreePages and BufferCache the critical value is below the warning value,
                // unlike the other pairs, where critical is above warning.
                ConfigHash.Add("FreePagesWarn", 650);
                ConfigHash.Add("FreePagesCritic", 600);
                ConfigHash.Add("SQLCacheWarn", 2000);
                ConfigHash.Add("SQLCacheCritic", 2100);
                ConfigHash.Add("BufferCacheWarn", 95);
                ConfigHash.Add("BufferCacheCritic", 90);
                // Default refresh setting stored with the thresholds.
                ConfigHash.Add("RefreshValue", 15);
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in Adding default values to Config");
            }
        }

        /// <summary>
        /// If it set to true, Drawing will be much smoother 
        /// Help to solve flickering problem in the form
        /// </summary>
        /// <param name="control">Name of the control to be setDoubleBuffer to True</param>
        public static void SetDoubleBuffered(Control control)
        {
            try
            {
                // DoubleBuffered is a protected property of Control, so it is set through
                // reflection with NonPublic and Instance binding flags.
                control.GetType().InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString() + "\nException in setDoubleBuffered");
            }
        }

        /// <summary>
        /// If string goes beyond the control boundary, its neccessary to truncate the string. Using this function you could truncate the string upto the desired width
        /// </summary>
        /// <param name="tempString">The String, which needs to be truncated</param>
        /// <param name="userFont">Font to be considered while truncating</param>
        /// <param name="truncateToWidth">Width to which you need to truncate the string</param>
        /// <returns></returns>
        public string getStringAfterTruncating(string tempString, Font userFont, int truncateToWidth)
        {
            // Returns the text unchanged when it fits. Otherwise it shortens the text one
            // character at a time until it fits the width minus the room kept for "..", then
            // appends "..".
            if (TextRenderer.MeasureText(tempString, userFont).Width > truncateToWidth)
            {
                tempString = tempString.Substring(0, tempString.Length - 1);
                // Holds back getRelativeWidth(6) pixels for the "..". For example, a 100 px limit
                // becomes 100 minus that amount before the text is measured again.
                truncateToWidth = truncateToWidth - getRelativeWidth(6); //Ex: "..Service" Gap between ".." and the preceeding alphabet of the truncated string
                // Removes the last character each pass until the measured width is within the
                // reduced limit.
                for (; TextRenderer.MeasureText(tempString, userFont).Width > truncateToWidth; tempString = tempString.Substring(0, tempString.Length - 1)) ;
                tempString = tempString + "..";
                return tempString;
            }
            else
                return tempString;
        }

        /// <summary>
        /// This function will loop through all the panels in the forms and will call the function SetDoubleBuffered for each. 
        /// </summary>
        public void setDoubleBuffertoControls()
        {
            // Applies reflection-based double buffering to each panel, table layout, tree and
            // status indicator in the form, one after another.
            try
            {
                SetDoubleBuffered(MainPanel);
                SetDoubleBuffered(MainTreeView);
                SetDoubleBuffered(DetailsPagePanel);
                SetDoubleBuffered(DetailsPanel);
                SetDoubleBuffered(DetailsDisplayPanel);
                SetDoubleBuffered(SQLDetailsPanel);
                SetDoubleBuffered(GeneralServerDetailsPanel);
                SetDoubleBuffered(GeneralServerDetailsTitlePanel);
                SetDoubleBuffered(GeneralServerDetailsLabel);
                SetDoubleBuffered(GeneralDetailsTLP);
                SetDoubleBuffered(DatabaseDetailsPanel);
                SetDoubleBuffered(BufferDetailsPanel);
                SetDoubleBuffered(BufferDetailsTLP);
                SetDoubleBuffered(BufferDetailsTitlePanel);
                SetDoubleBuffered(MemoryDetailsPanel);
                SetDoubleBuffered(MemoryDetailsTLP);
                SetDoubleBuffered(MemoryDetailsTitlePanel);
                SetDoubleBuffered(LocksandLatchesDetailsPanel);
                SetDoubleBuffered(LocksandLatchesDetailsTLP);
                SetDoubleBuffered(LocksandLatchesDetailsTitlePanel);
                SetDoubleBuffered(StatisticsPanel);
                SetDoubleBuffered(StatisticsTLP);
                SetDoubleBuffered(StatisticsTitlePanel);
                SetDoubleBuffered(IndexPageImagePanel);
                SetDoubleBuffered(SQLTreePanel);
                SetDoubleBuffered(cpu1Statusindicator);
                SetDoubleBuffered(cpu2Statusindicator);
                SetDoubleBuffered(cpu1Statusindicator);
                SetDoubleBuffered(memory1Statusindicator);
                SetDoubleBuffered(memory2Statusindicator);
                SetDoubleBuffered(disk1Statusindicator);
                SetDoubleBuffered(disk2Statusindicator);
                SetDoubleBuffered(FreePages1Statusindicator);
                SetDoubleBuffered(FreePages2Statusindicator);
                SetDoubleBuffered(SQLCache1Statusindicator);
                SetDoubleBuffered(SQLCache2Statusindicator);
                SetDoubleBuffered(BufferCache1Statusindicator);
                SetDoubleBuffered(BufferCache2Statusindicator);
                SetDoubleBuffered(ServicesListTLPPanel);
                SetDoubleBuffered(ServicesListTLP);
                SetDoubleBuffered(ServicesListPanel);
                SetDoubleBuffered(ServicesListTitlePanel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\nException in setDoubleBuffertoControls");
            }
        }

        /// <summary>
        /// Collects the SQL instances visible on the network along with their corresponding SQL version and populates them in the discovery tree
        /// </summary>
        public void DiscoverSQLServers()
        {
            // Set to 1 once at least one server node is actually added to the discovery tree.
            int serversFound = 0;
            System.Data.Sql.SqlDataSourceEnumerator instance=null;
            string tempversion, tempInstanceName;
            TreeNode tempnode;
            // Clearing the version hash, discovery node and table first means each run starts
            // empty, so a repeated discovery lists the servers again.
            dtable = null; //To dispose the previous contents in the DataTable
            sqldisc.discoverSQLServersVersionHash.Clear();
            sqlDiscoverNode = null;
            try
            {
                instance=System.Data.Sql.SqlDataSourceEnumerator.Instance;
                // Asks the network for visible SQL Server instances; this can block for a while
                // before the rows come back.
                dtable = instance.GetDataSources();
                for (int i = 0; i < dtable.Rows.Count; i++)
                {
                    tempInstanceName = Convert.ToString(dtable.Rows[i]["InstanceName"]);
                    tempversion = Convert.ToString(dtable.Rows[i]["Version"]);
                    // Skips rows with no version and servers already recorded; the hash is keyed
                    // by the lowercased server name from column 0.
                    if (tempversion != "" && sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] == null)
                    {
                        // Reuses a tree node whose text already contains the server name, and in
                        // that case adds nothing.
                        tempnode = sqldisc.SqlTreeView.Nodes.OfType<TreeNode>().FirstOrDefault(n => n.Text.Contains(dtable.Rows[i][0].ToString()));
                        if (tempnode == null)
                        {
			    // The new node has empty text, and its Tag carries the lowercased server name.
			    tempnode = new TreeNode("");
                            tempnode.Tag = dtable.Rows[i][0].ToString().ToLower();
                            // The version's major number chooses the label: 12 gives 2014, 11
                            // gives 2012, 10 gives 2008, 9 gives 2005 and 8 gives 2000. Any other
                            // version records nothing and adds no node.
                            if (tempversion.StartsWith("12"))
                            {
				sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] = "MsSql 2014";
                                AddNode(tempnode);
                            }
			    if (tempversion.StartsWith("11"))
                            {
				sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] = "MsSql 2012";
                                AddNode(tempnode);
                            }
                            if (tempversion.StartsWith("10"))
                            {
				sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] = "MsSql 2008";
                                AddNode(tempnode);
                            }
                            else if (tempversion.StartsWith("9"))
                            {
				sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] = "MsSql 2005";
                                AddNode(tempnode);
                            }
                            else if (tempversion.StartsWith("8"))
                            {
				sqldisc.discoverSQLServersVersionHash[dtable.Rows[i][0].ToString().ToLower()] = "MsSql 2000";
                                AddNode(tempnode);
                            }
                            // Only a server listed with its version counts as found.
                            if (tempnode.TreeView != null)
                                serversFound = 1;
                        }
                    } 
                }
                // This label is set only when no row produced a node, including when the
                // enumerator returned no rows at all.
                if (serversFound == 0)
                    sqldisc.LoadingLabel.Text = "No Servers found";
                // A single node in the tree prompts the user to pick the server to monitor.
                if (sqldisc.SqlTreeView.Nodes.Count == 1)
                    sqldisc.SelectMessageLabel.Text = "Select Server to Monitor";
            }
            catch (System.Threading.ThreadAbortException)
            { }
            catch (Exception e)
            {
                CustomMessage(e.Message.ToString() + "\nException in SQL Discovery");
            }
        }

        /// <summary>
        /// To add the SQL server node along with SQL version in the SqlDiscovery form        
        /// </summary>
        /// <param name="sqlserver">The treenode having sql instance name and its corresponding version</param>
        public void AddNode(TreeNode sqlserver)
        {
            try
            {
                // When called from a thread other than the one that owns the tree, it re-calls
                // itself through Invoke so the node is added on the form's thread.
                if (sqldisc.SqlTreeView.InvokeRequired)
                {
                    AddNodesToTree nd = new AddNodesToTree(AddNode);
                    this.Invoke(nd, new object[] { sqlserver });
                }
                else
                {
                    sqldisc.SqlTreeView.Nodes.Add(sqlserver);
                    // The tree's height grows with the node count: 50 px for one node, 70 px for
                    // two or three, and 156 px for four or more, always at width 340.
                    if (sqldisc.SqlTreeView.Nodes.Count == 1)
                    {
                        sqldisc.SqlTreeView.Location = new Point(10, 0);
                        sqldisc.SqlTreeView.Size = new Size(340, 50);
                    }
                    else if (sqldisc.SqlTreeView.Nodes.Count <= 3)
                    {
                        sqldisc.SqlTreeView.Location = new Point(10, 0);
                        sqldisc.SqlTreeView.Size = new Size(340, 70);
                    }
                    else
                    {
                        sqldisc.SqlTreeView.Location = new Point(10, 0);
                        sqldisc.SqlTreeView.Size = new Size(340, 156);
                    }
                    // The first node added unlocks the discovery panel, hides the loading label
                    // and enables the submit button.
                    sqldisc.DiscoverSQLPanel.Enabled = true;
                    sqldisc.SqlTreeView.Enabled = true;
                    sqldisc.LoadingLabel.Hide();
                    sqldisc.SQLDiscoveryTextPanel.Show();
                    sqldisc.DiscoverySubmit.Enabled = true;
                }
            }
            catch (Exception e)
            {
                CustomMessage(e.Message.ToString() + "\nException during adding nodes to sql tree");
            }
        }

        /// <summary>
        /// This function initializes the Images used in the MainTree View to Arrays. The Images used are Status Indicator.
        /// </summary>
        private void imageLoad()
        {
            // Copies the embedded resources into the image fields; the dashboard status images use
            // the same resources as the tree status images.
            try
            {
                RedStatus = Properties.Resources.status_red;
                OrangeStatus = Properties.Resources.status_orange;
                GreenStatus = Properties.Resources.status_green;
                DashboardRedStatus = Properties.Resources.status_red;
                DashboardOrangeStatus = Properties.Resources.status_orange;
                DashboardGreenStatus = Properties.Resources.status_green;
                Index_Enable = Properties.Resources.Free_SQL_Enable;
                Index_Disable = Properties.Resources.Free_SQL_Disable;
                DetailsIcon = Properties.Resources.Details_Icon;
                CloseButton_default = Properties.Resources.close_default;
                HelpButton_default = Properties.Resources.help_default;
                MinimizeButton_default = Properties.Resources.min_default;
                RefreshButton_default = Properties.Resources.refresh_Default;
                CloseButton_clicked = Properties.Resources.close_click;
                HelpButton_clicked = Properties.Resources.help_click;
                MinimizeButton_clicked = Properties.Resources.min_click;
                RefreshButton_clicked = Properties.Resources.refresh_click_22X22;
                CloseButton_rollover = Properties.Resources.close_rollover;
                HelpButton_rollover = Properties.Resources.help_rollover;
                MinimizeButton_rollover = Properties.Resources.min_rollover;
                RefreshButton_rollover = Properties.Resources.refresh_rollover;
                Bottomrightimage = Properties.Resources.bottom_right;
                DownArrow_image = Properties.Resources.Down_Arrow;
                UpArrow_image = Properties.Resources.Up_Arrow;
                TreeServerImage = Properties.Resources.Treeserver_icon;
                DeleteNodeImage = Properties.Resources.Delete_Icon_Enable;
                Bottomline_image = Properties.Resources.bottom_line;
            }
            catch (Exception e)
            {
                CustomMessage(e.Message.ToString() + "\nException in imageLoad");
            }
        }

        /// <summary>
        /// Loads all the Images which has to be displayed in the Home Page initially.
        /// </summary>
        public void LoadImagesInForm()
        {
            try
            {
                // Needs imageLoad to have run, because the fields used here are null until then.
                BottomRightPictbox.Image = Bottomrightimage;
                CloseButtonPictBox.Image = CloseButton_default;
                HelpButtonPictBox.Image = HelpButton_default;
                MinimizeButtonPictBox.Image = MinimizeButton_default;
                RefreshButtonPictBox.Image = RefreshButton_default;
                MakeReportPictBox.Image = Properties.Resources.report_default;
                BottomlinePictBox.Image = Bottomline_image;
                GeneralServerDetailsPictbox.Image = Properties.Resources.Server_Name;
                DatabaseDetailsPictbox.Image = Properties.Resources.Active_Database_connections;
                ServicesListTitlePictBox.Image = Properties.Resources.SQ_Compilations_Sec;
                BufferDetailsPictbox.Image = Properties.Resources.Batch_Request_Sec;
                MemoryDetailsPictbox.Image = Properties.Resources.Maximum_workspace_Memory;
                LocksandLatchesPictbox.Image = Properties.Resources.Deadlocks_Sec;
                StatisticsPictbox.Image = Properties.Resources.Active_Transactions;
                mainTreeviewImageInitialize();
            }
            catch (Exception e)
            {
                CustomMessage(e.Message.ToString() + "\nException in LoadImagesInForm");
            }
        }

        public void mainTreeviewImageInitialize()
        {
            try
            {
                // Each image is scaled to 14 × 14; the order of the Add calls fixes the index each
                // image gets.
                imglist.ImageSize = new Size(14, 14);
                imglist.Images.Add(TreeServerImage);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(GreenStatus);
                imglist.Images.Add(DeleteNodeImage);
                imglist.Images.Add(DeleteNodeImage);
                MainTreeView.ImageList = imglist;
            }
            catch (Exception e)
            {
                 CustomMessage(e.Message.ToString() + "\n Exception during Main Tree view Image Initialization");
            }
        }

        public void MakeNullAll()
        {
            try
            {
                // Returns the form to having no monitored servers: hides both database panels,
                // removes the server nodes, clears the tree, drops both views and data tables,
                // then resets the hash tables.
                if (Sql1 != null)
                    Sql1.DatabaseDetailsTextPanel.Hide();
                if (Sql2 != null)
                    Sql2.DatabaseDetailsTextPanel.Hide();
                if (sql1Node!=null)
                {
                    MainTreeView.Nodes.Remove(sql1Node);
                    sql1Node = null;
                }
                if (sql2Node!=null)
                {
                    MainTreeView.Nodes.Remove(sql2Node);
                    sql2Node = null;
                }
                MainTreeView.Nodes.Clear();                              //Cleans the treeview at the left pane
                Sql1 = null;
                Sql2 = null;     //Disposes of all the objects for two SQL Monitor
                Sql1Hash = null;
                Sql2Hash = null;
                // Resets MainHash and the connection settings, and keeps the threshold values in
                // ConfigHash.
                InitializeHashTables();
            }
            catch (Exception e)
            {
                CustomMessage(e.Message.ToString() + "\n Exception in MakeNullAll");
            }
        }

        /// <summary>
        /// This function initialized the variables for hashTable.
        /// </summary>
        public void InitializeHashTables()
        {
            try
            {
                // Clearing before adding again avoids Hashtable.Add throwing on the existing
                // "SQL1" and "SQL2" keys.
                MainHash.Clear();
                MainHash.Add("SQL1", null);
                MainHash.Add("SQL2", null);
                // Only the connection entries are nulled; the thresholds added by
                // AddThresholdsToConfig stay as they are.
                ConfigHash["Server1_MachineName"] = null;
                ConfigHash["Server1_DomainName"] = null;
                ConfigHash["Server1_UserName"] = null;
                ConfigHash["Server1_Password"] = null;
                ConfigHash["Server2_MachineName"] = null;
                ConfigHash["Server2_DomainName"] = null;
                ConfigHash["Server2_UserName"] = null;
                ConfigHash["Server2_Password"] = null;
                ConfigHash["Server1_InstanceName"] = null;
                ConfigHash["Server2_InstanceName"] = null;
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "Exception occured in HashTables Initialization");
            }
        }

        /// <summary>
        /// This function fits the width of the database detail panels to the details pane.
        /// </summary>
        /// <param name="Sql">The database details UI to be resized</param>
        public void controlsize(DBInfoUI Sql)
        {
            try
            {
                // When the database text panel is taller than DBDetailsTextPanel, every panel is
                // set to the details pane width; otherwise each is widened by the system vertical
                // scroll bar width.
                if (Sql.DatabaseDetailsTextPanel.Height > DBDetailsTextPanel.Height)
                {
                    Sql.DatabaseDetailsTextPanel.Width = SQLDetailsPanel.Width;
                    // Resizes the per-database panel arrays for indexes 0 to DBCount − 2.
                    for (int i = 0; i < Sql.DBCount-1; i++)
                    {
                        Sql.IndividualDBTextPanel[i].Width = SQLDetailsPanel.Width;
                        Sql.IndividualDBTLP[i].Width = SQLDetailsPanel.Width;
                        Sql.IndividualDBTitlePanel[i].Width = SQLDetailsPanel.Width;
                        Sql.IndividualDBPanel[i].Width = SQLDetailsPanel.Width;
                    }
                }
                else
                {
                    Sql.DatabaseDetailsTextPanel.Width = SQLDetailsPanel.Width + SystemInformation.VerticalScrollBarWidth;
                    for (int i = 0; i < Sql.DBCount-1; i++)
                    {
                        Sql.IndividualDBTextPanel[i].Width = SQLDetailsPanel.Width + SystemInformation.VerticalScrollBarWidth;
                        Sql.IndividualDBTLP[i].Width = SQLDetailsPanel.Width + SystemInformation.VerticalScrollBarWidth;
                        Sql.IndividualDBTitlePanel[i].Width = SQLDetailsPanel.Width + SystemInformation.VerticalScrollBarWidth;
                        Sql.IndividualDBPanel[i].Width = SQLDetailsPanel.Width + SystemInformation.VerticalScrollBarWidth;
                    }
                }
            }
            catch(Exception ex)
            {
                CustomMessage(ex.Message.ToString()+"Exception in ControlSize");
            }
        }

       /// <summary>
       /// Focusing the panel when the mouse rests over it lets mouse wheel input scroll it.
       /// </summary>
       private void DashboardPanel_MouseHover(object sender, EventArgs e)
        {
            DashboardDetailsTextPanel.Focus();
        }
        
        /// <summary>
        /// Re-expands the whole tree after any collapse, so server nodes always stay open.
        /// </summary>
        private void MainTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            MainTreeView.ExpandAll();
        }

        private void BottomRightPictbox_Click(object sender, EventArgs e)
        {
            // The download ID is appended directly after the plink value in the query string.
            string form = getDownloadID();
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/free-tools.html?plink=sqlhm" + form);
            }
            catch (Win32Exception)
            {
                MessageBox.Show("Error in launching the browser");
            }
        }

        /// <summary>
        /// This function is called when user clicks on the link and it redirects user to the product page.
        /// </summary>
        private void DownloadMorefreetoolsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(@"http://www.vendor.example/sql/index.html?plink=sqlhm");
            }
            catch (Win32Exception)
            {
                MessageBox.Show("Error in launching the browser");
            }
        }

        /// <summary>
        /// Gives the tree focus on hover so mouse wheel input goes to it.
        /// </summary>
        private void MainTreeView_MouseHover(object sender, EventArgs e)
        {
            MainTreeView.Focus();
        }

        /// <summary>
        /// Moves focus to the details display panel so mouse wheel input scrolls it.
        /// </summary>
        private void GeneralDetailsTLP_MouseEnter(object sender, EventArgs e)
        {
            DetailsDisplayPanel.Focus();
        }

        /// <summary>
        /// It stops the form from dragging when mouse button is released.
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arg</param>
        private void HeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; after this, mouse moves over the header no longer move the form.
            drag = false;
        }

        /// <summary>
        /// It helps in dragging the form when user drags the form from header panel.
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arg</param>
        private void HeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                    // Keeps the offset taken at mouse down. For example, an offset of (100, 50)
                    // with the cursor at (520, 310) puts the form at (420, 260).
                    this.Top = System.Windows.Forms.Cursor.Position.Y - mousey;
                    this.Left = System.Windows.Forms.Cursor.Position.X - mousex;
            }
        }

        /// <summary>
        /// It helps in dragging the form when user starts dragging from header panel.
        /// </summary>
        /// <param name="sender">The object sender</param>
        /// <param name="e">The event arg</param>
        private void HeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            drag = true;
            // Records the cursor's offset from the form's top-left corner, so the form does not
            // jump when the drag starts.
            mousex = System.Windows.Forms.Cursor.Position.X - this.Left;
            mousey = System.Windows.Forms.Cursor.Position.Y - this.Top;
        }
    }    
}
