/*
 * Declares the state of a borderless Windows Forms monitor window that compares two SQL Server
 * machines. The declared controls make up header, settings, details and dashboard screens, with
 * chart viewers for each server, and a set of images is loaded from disk when the form is
 * constructed. Plain int flags, some static and so shared by every instance, are declared with
 * starting values, and there are fields for a web client, JSON data and a worker thread. Dispose
 * releases the components container and then the base form, and turns an InvalidOperationException
 * from either into a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ChartDirector;
using Newtonsoft.Json.Linq;

namespace SQLServerMonitor
{
    public partial class SQLMonitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Instance fields left at their defaults (false and 0) until something assigns them; each
        /// SQLMonitor object keeps its own drag flag and mouse coordinates.
        /// </summary>
        public bool drag;
        public int mousex, mousey;
        /// <summary>
        /// Being static, this counter belongs to the class rather than to a window, so every
        /// SQLMonitor instance in the process reads and writes the same value; it starts at 0.
        /// </summary>
        public static int submitFlag = 0;
        /// <summary>
        /// Two per-instance fields declared together and both set to 1, unlike the neighbouring
        /// flags, which start at 0.
        /// </summary>
        public int server1_flag = 1, server2_flag = 1;
        /// <summary>
        /// Static like submitFlag, so a value set through one form is seen by any other form; it
        /// starts at 0.
        /// </summary>
        public static int clicked = 0;
        /// <summary>
        /// Also static and starting at 0, so it is shared process-wide like the two counters above.
        /// </summary>
        public static int refreshFlag = 0;
        /// <summary>
        /// Per-instance and explicitly 0, the same as the default an int field would get anyway.
        /// </summary>
        public int arrowStatus = 0;

        /// <summary>
        /// The controls from here on are only declared, so each is null until code assigns it;
        /// touching one earlier throws NullReferenceException.
        /// </summary>
        Panel HeaderPanel;
        Panel ControlButtonsPanel;
        PictureBox CloseButtonPictBox;
        PictureBox MinimizeButtonPictBox;
        PictureBox HelpButtonPictBox;

        Panel FooterPanel;
        Panel BottomotherPanel;
        private Panel MainButtonsPanel;

        /// <summary>
        /// Every Image field below is loaded in a field initializer, so each file is read before
        /// the constructor body runs. A missing or unreadable file under SQLMonitorUtils.programFolder
        /// makes Image.FromFile throw, and the form is never built. The path is joined with a
        /// forward slash, which Windows and Mono both read, so programFolder should not end with one.
        /// </summary>
        Image Index_Enable = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/menu2.png");
        /// <summary>
        /// Image.FromFile keeps its source file open for as long as the returned Image lives, so
        /// every file loaded in this block stays locked while these images exist.
        /// </summary>
        Image Index_Disable = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/menu1.png");
        Image Bottomrightimage = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/BottomRight.png");
        Image CloseButton_default = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/close_new1.png");
        Image CloseButton_rollover = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/close_new3.png");
        Image CloseButton_clicked = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/close_new2.png");

        Image HelpButton_default = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/help1.png");
        Image HelpButton_rollover = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/help.png");
        Image HelpButton_clicked = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/help-press.png");

        Image MinimizeButton_default = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/min1.png");
        Image MinimizeButton_rollover = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/min.png");
        Image MinimizeButton_clicked = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/min-press.png");

        Image RefreshButton_default = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/refresh_n.png");
        Image RefreshButton_rollover = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/refresh.png");
        Image RefreshButton_clicked = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/correct_n.png");

        Image DownArrow_image = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/arrow-up.png");
        Image UpArrow_image = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/arrow-down.png");

        Image TreeServerImage = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/Server.png");

        /// <summary>
        /// One red, orange and green trio is loaded here and a second trio under the Dashboard
        /// names below, each from its own file; which trio a control shows is decided wherever the
        /// image is assigned.
        /// </summary>
        Image RedStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/treered3.png");
        Image OrangeStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/OrangeIndicator.png");
        Image GreenStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/GreenIndicator.png");

        Image DashboardRedStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/treered1.png");
        Image DashboardOrangeStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/TreeOrange.png");
        Image DashboardGreenStatus = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/treegreen2.png");

        Image DetailsIcon = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/image000.png");
        /// <summary>
        /// This source is an .ico file, which Image.FromFile can decode like the PNG files above,
        /// so it also ends up as an ordinary Image.
        /// </summary>
        Image DeleteNodeImage = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/close-16.ico");
        Image Bottomline_image = Image.FromFile(SQLMonitorUtils.programFolder + "/Images/ScrollBarLine.png");

        Panel MainPanel;
        Panel SettingsPagePanel;
        Panel SettingsPanel;
        Panel Server1TitlePanel;
        Panel Server2TitlePanel;
        Panel Server1CredentialPanel;
        Panel Server2CredentialPanel;
        Label Server2DomainNameLabel;
        Label Server2MachineNameLabel;
        Label Server1UserNameLabel;
        Label Server1DomainNameLabel;
        Label Server1MachineNameLabel;
        Label Server2UserNameLabel;
        Label Server2PasswordLabel;
        Label Server1PasswordLabel;
        TextBox Server2PasswordValue;
        TextBox Server2UserNameValue;
        TextBox Server2DomainNameValue;
        TextBox Server2MachineNameValue;
        TextBox Server1PasswordValue;
        TextBox Server1UserNameValue;
        TextBox Server1DomainNameValue;
        TextBox Server1MachineNameValue;
        Label Server1TitleLabel;
        Label Server2TitleLabel;
        Panel ThresholdsPanel;
        Button SubmitButton;
        Button CancellingButton;
        Label HeaderTitleLabel;

        Panel DetailsPagePanel;
        Panel DetailsDisplayPanel;
        Panel GeneralServerDetailsTitlePanel;
        PictureBox GeneralServerDetailsPictbox;
        Label GeneralServerDetailsLabel;
        TableLayoutPanel GeneralDetailsTLP;
        /// <summary>
        /// Public, unlike the panels around it, so code outside this class can reach it directly.
        /// </summary>
        public Panel DatabaseDetailsPanel;
        Panel DatabaseDetailsTitlePanel;
        Label DatabaseDetailsTitleLabel;
        PictureBox DatabaseDetailsPictbox;
        Panel GeneralServerDetailsPanel;
        Label ServerNameLabel;
        Label OSNameLabel;
        Label CPULabel;
        Label MemoryUsageLabel;
        Label DiskspaceUsageLabel;
        Label DiskReadsLabel;
        Label DiskWritesLabel;
        Label ServerNameValue;
        Label OSNameValue;
        Label CPUValue;
        Label MemoryUsageValue;
        Label DiskspaceUsageValue;
        Label DiskReadsValue;
        Label DiskWritesValue;
        /// <summary>
        /// WinChartViewer is the ChartDirector Windows Forms control that displays a chart image;
        /// the three viewers here are kept apart from the plain Label values.
        /// </summary>
        WinChartViewer CPUUsageBarChart;
        WinChartViewer MemoryUsageBarChart;
        WinChartViewer DiskspaceUsageBarChart;
        Label IPAddressLabel;
        Label IPAddressValue;
        Label SQLVersionLabel;
        Label SQLVersionValue;

        Panel BufferDetailsPanel;
        Panel BufferDetailsTitlePanel;
        Label BufferDetailsLabel;
        PictureBox BufferDetailsPictbox;

        TableLayoutPanel BufferDetailsTLP;
        Label FreePagesValue;
        Label FreePagesLabel;
        Label TotalPagesLabel;
        Label TotalPagesValue;
        Label PageWritesValue;
        Label PageWritesLabel;
        Label PageReadsValue;
        Label PageReadsLabel;
        Label LazyWritesLabel;
        Label LazyWritesValue;
        Label CheckPointPagesLabel;
        Label CheckPointPagesValue;
        Label BufferCacheHitRatioLabel;
        Label BufferCacheHitRatioValue;

        Panel MemoryDetailsPanel;
        TableLayoutPanel MemoryDetailsTLP;
        Label TotalServerMemoryValue;
        Label TotalServerMemoryLabel;
        Label TargetServerMemoryValue;
        Label TargetServerMemoryLabel;
        Label SQLCacheMemoryLabel;
        Label SQLCacheMemoryValue;
        Label OptimizerMemoryLabel;
        Label OptimizerMemoryValue;
        Label MaxWorkspaceLabel;
        Label MaxWorkspaceValue;
        Label GrantedWorkspaceLabel;
        Label GrantedWorkspaceValue;

        Panel MemoryDetailsTitlePanel;
        Label MemoryDetailsLabel;
        PictureBox MemoryDetailsPictbox;

        Panel LocksandLatchesDetailsPanel;
        TableLayoutPanel LocksandLatchesDetailsTLP;
        Label AvgLatchwaitTimeValue;
        Label AvgLatchwaitTimeLabel;
        Label LatchWaitsLabel;
        Label LatchWaitsValue;
        Label LockWaitsLabel;
        Label LockWaitsValue;
        Label DeadlocksLabel;
        Label DeadlocksValue;

        Panel LocksandLatchesDetailsTitlePanel;
        Label LocksandLatchesDetailsLabel;
        PictureBox LocksandLatchesPictbox;

        Panel StatisticsPanel;
        TableLayoutPanel StatisticsTLP;
        Label SQLRecompilationsValue;
        Label SQLRecompilationsLabel;
        Label SQLCompilationsValue;
        Label SQLCompilationsLabel;
        Label BatchRequestsLabel;
        Label BatchRequestsValue;
        Label LogoutsPersecLabel;
        Label LogoutsPersecValue;
        Label LoginsperSecLabel;
        Label LoginsPersecValue;
        Label ActiveDBConnectionsLabel;
        Label ActiveDBConnectionsValue;

        Panel StatisticsTitlePanel;
        Label StatisticsLabel;
        PictureBox StatisticsPictbox;

        Panel IndexPageImagePanel;
        Label StatusLabel;
        Label CPUUsageUnit;
        Label MemoryUsageUnit;
        Label DiskspaceUsageUnit;
        Label DiskReadsUnit;
        Label DiskWritesUnit;
        Label BufferCacheHitRatioUnit;
        Label CheckpointPagesUnit;
        Label LazyWritesUnit;
        Label PageReadsUnit;
        Label PageWritesUnit;
        Label TotalPagesUnit;
        Label FreePagesUnit;
        Label ActiveDBUnit;
        Label LoginsUnit;
        Label LogoutsUnit;
        Label BatchRequestsUnit;
        Label SqlCompilationsUnit;
        Label SqlRecompilationsUnit;
        Label DeadlocksUnit;
        Label LockWaitsUnit;
        Label LatchWaitsUnit;
        Label AvgLatchWaitTimeUnit;
        Label GrantedWorkspaceUnit;
        Label MaxWorkspaceUnit;
        Label OptimizerUnit;
        Label SqlCacheUnit;
        Label TargetServerMemUnit;
        Label TotalServerMemUnit;

        /// <summary>
        /// Written out in full so the type is the Windows Forms timer, whose Tick event fires on
        /// the UI thread that owns the form, and so it does not clash with other Timer types.
        /// </summary>
        System.Windows.Forms.Timer RefreshTimer;
        
        Panel DetailsPanel;

        Panel SQLTreePanel;
        /// <summary>
        /// Public like DatabaseDetailsPanel, so the tree can be reached from outside the form.
        /// </summary>
        public TreeView MainTreeView;
        Panel SQLDetailsPanel;
        PictureBox BottomRightPictbox;

        Panel ThresholdTitlePanel1;
        Label CriticalLabel1;
        Label WarningLabel1;
        Label ParameterLabel1;
        Label CPUThresholdLabel;
        /// <summary>
        /// Threshold inputs are TextBoxes, so their values arrive as strings and must be parsed
        /// before any numeric comparison; empty or non-numeric text has to be handled at that
        /// point.
        /// </summary>
        TextBox FreePagesWarningValue;
        TextBox RefreshValue;
        TextBox MemoryCriticalValue;
        TextBox DiskspaceWarningValue;
        Label RefreshLabel;
        TextBox MemoryWarningValue;
        TextBox DiskspaceCriticalValue;
        TextBox BufferCacheCriticalValue;
        TextBox CPUCriticalValue;
        TextBox PageReadsWarningValue;
        TextBox BufferCacheWarningValue;
        TextBox CPUWarningValue;
        Label MemoryThresholdLabel;
        TextBox PageReadsCriticalValue;
        TextBox SQLCacheMemoryCriticalValue;
        Label BufferCacheThresholdLabel;
        Label DiskspaceThresholdLabel;
        TextBox PageWritesWarningValue;
        TextBox SQLCacheMemoryWarningValue;
        Label SQLCacheMemoryThresholdLabel;
        Label PageReadsThresholdLabel;
        TextBox PageWritesCriticalValue;
        TextBox FreePagesCriticalValue;
        Label FreePagesThresholdLabel;
        Label PageWritesThresholdLabel;

        Panel ThresholdTitlePanel2;
        Label CriticalLabel2;
        Label WarningLabel2;
        Label ParameterLabel2;
        Panel DashboardPanel;
        Panel DashboardDetailsPanel;
        /// <summary>
        /// Dashboard charts come in pairs, one per monitored server, with the digit in each name
        /// matching the server1/server2 naming of the credential fields.
        /// </summary>
        WinChartViewer dashboardServer1CPUchart;
        WinChartViewer dashboardServer2CPUchart;
        Panel DashboardDetailsTextPanel;
        Label CPUdashboardLabel;
        Panel CPUDashboardPanel;
        Panel CPUdashboardserver2Panel;
        Panel CPUdashboardserver1Panel;
        Label Dashboardserver1CpuUsageValue;
        Label Dashboardserver1CpuUsageLabel;
        Label Dashboardserver2CpuUsageValue;
        Label Dashboardserver2CpuUsageLabel;
        Panel MemoryDashboardPanel;
        Panel MemorydashboardServer2Panel;
        Label Dashboardserver2UsedMemoryValue;
        Label Dashboardserver2UsedMemoryLabel;
        WinChartViewer dashboardServer2MemoryChart;
        Panel MemorydashboardServer1Panel;
        Label Dashboardserver1UsedMemoryValue;
        Label Dashboardserver1UsedMemoryLabel;
        WinChartViewer dashboardServer1Memorychart;
        Label MemoryDashboardLabel;
        Label Dashboardserver1FreeMemoryValue;
        Label Dashboardserver1FreeMemoryLabel;
        Label Dashboardserver2FreeMemoryValue;
        Label Dashboardserver2FreeMemoryLabel;
        Panel DiskDashboardPanel;
        Panel DiskdashboardServer2Panel;
        Label Dashboardserver2FreeSpaceValue;
        Label Dashboardserver2FreeSpaceLabel;
        Label Dashboardserver2UsedSpaceValue;
        WinChartViewer dashboardServer2DiskChart;
        Label Dashboardserver2UsedSpaceLabel;
        Panel DiskdashboardServer1Panel;
        Label Dashboardserver1FreeSpaceValue;
        Label Dashboardserver1FreeSpaceLabel;
        Label Dashboardserver1UsedSpaceValue;
        WinChartViewer dashboardServer1DiskChart;
        Label Dashboardserver1UsedSpaceLabel;
        Label DiskDashboardLabel;
        /// <summary>
        /// One ToolTip component can hold hint text for any number of controls through SetToolTip,
        /// so a single field is enough for the whole form.
        /// </summary>
        ToolTip ToolTipInfo;
        Panel PageReadsDashboardPanel;
        Panel PageReadsdashboardServer2Panel;
        Panel PageReadsdashboardServer1Panel;
        Label PageReadsDashboardLabel;
        Label Dashboardserver2PageReadsValue;
        Label Dashboardserver1PageReadsValue;
        Panel PageWritesDashboardPanel;
        Panel PageWritesdashboardServer2Panel;
        Label Dashboardserver2PageWritesValue;
        Panel PageWritesdashboardServer1Panel;
        Label Dashboardserver1PageWritesValue;
        Label PageWritesDashboardLabel;
        Panel FreePagesDashboardPanel;
        Panel FreePagesdashboardServer2Panel;
        Label Dashboardserver2FreePagesValue;
        Panel FreePagesdashboardServer1Panel;
        Label Dashboardserver1FreePagesValue;
        Label FreePagesDashboardLabel;
        Panel SqlCacheDashboardPanel;
        Panel SqlCachedashboardServer2Panel;
        Label Dashboardserver2SqlCacheValue;
        Panel SqlCachedashboardServer1Panel;
        Label Dashboardserver1SqlCacheValue;
        Label SqlCacheDashboardLabel;
        Panel BufferCacheDashboardPanel;
        Panel BufferCachedashboardServer2Panel;
        Label Dashboardserver2BufferCacheValue;
        Panel BufferCachedashboardServer1Panel;
        Label Dashboardserver1BufferCacheValue;
        Label BufferCacheDashboardLabel;

        Panel BottomRightPanel;
        Panel DashboardSubTitlePanel;
        Label ResourcesLabel;
        Label Top2UseLabel;
        Label Top1UseLabel;
        Label dashboardserver1diskusedcolorlabel;
        Label dashboardserver1diskfreecolorlabel;
        Label dashboardserver2diskfreecolorlabel;
        Label dashboardserver2diskusedcolorlabel;
        PictureBox RefreshButtonPictBox;
        Label Thresholdcpuwarningunit;
        Label ThresholdMemorywarningunit;
        Label Thresholddiskwarningunit;
        Label Thresholddiskcriticalunit;
        Label ThresholdMemorycriticalunit;
        Label ThresholdCpucriticalunit;
        Label ThresholdPageReadswarningunit;
        Label ThresholdsPageReadscriticalunit;
        Label ThresholdsPageWritescriticalunit;
        Label ThresholdsPageWriteswarningunit;
        Label ThresholdsFreePageswarningunit;
        Label ThresholdsFreePagescriticalunit;
        Label ThresholdsBufferCachecriticalunit;
        Label ThresholdsBufferCachewarningunit;
        Label ThresholdsSQLCachecriticalunit;
        Label ThresholdsSQLCachewarningunit;
        Label Refreshrateunit;
        Panel DBDetailsTextPanel;
        LinkLabel DownloadMorefreetoolsLink;

        /// <summary>
        /// Indicator picture boxes are paired per metric, digit 1 and digit 2 following the same
        /// two-server naming as the dashboard labels they sit beside.
        /// </summary>
        PictureBox cpu2Statusindicator;
        PictureBox cpu1Statusindicator;
        PictureBox memory2Statusindicator;
        PictureBox memory1Statusindicator;
        PictureBox disk2Statusindicator;
        PictureBox disk1Statusindicator;
        PictureBox BufferCache2Statusindicator;
        PictureBox BufferCache1Statusindicator;
        PictureBox SQLCache2Statusindicator;
        PictureBox SQLCache1Statusindicator;
        PictureBox FreePages2Statusindicator;
        PictureBox FreePages1Statusindicator;
        PictureBox PageWrites2Statusindicator;
        PictureBox PageWrites1Statusindicator;
        PictureBox PageReads2Statusindicator;
        PictureBox PageReads1Statusindicator;
        Panel ErrorPanel;
        Label SQLErrorLabel;
        Label NetworkRXLabel;
        Label NetworkTXLabel;
        Label NetworkRXValue;
        Label NetworkTXValue;
        Label NetworkRXUnit;
        Label NetworkTXUnit;
        /// <summary>
        /// Instance-name inputs for each server sit alongside the machine, domain, user and
        /// password boxes declared earlier for the same server.
        /// </summary>
        TextBox Server1InstanceNameValue;
        Label Server1InstanceName;
        TextBox Server2InstanceNameValue;
        Label Server2InstanceName;
        PictureBox BottomlinePictBox;
        private Label dashboardTitle;
        private Label SettingsTitle;
        private Label detailsTitle;
        private Label defaultInstanceNoteLabel;
        private Panel ServicesListPanel;
        private Panel ServicesListTitlePanel;
        private Label ServicesListTitleText;
        private PictureBox ServicesListTitlePictBox;
        private TableLayoutPanel ServicesListTLP;
        private Panel ServicesListTLPPanel;
        private Label discoveryTitle;
        private LinkLabel SupportTitleLabel;
        private LinkLabel FeedBackTitleLabel;
        private FontDialog fontDialog1;
        private PictureBox MakeReportPictBox;
        private Label communityLabel;
        /// <summary>
        /// Public font fields, so callers outside the form can read or replace the fonts; they are
        /// null until assigned.
        /// </summary>
        public Font menuTitleFont;
        public Font toolTitleFont;
        public Font applicationFont;

        private Panel moreFreeToolsPanel;
        private Button monitorMoreServersButton;
        private LinkLabel monitorMoreServersLink;
        private Label footerSeparatorLabel;
        private Label SQLInstanceNameLabel;
        private Label SQLInstanceNameValue;
        private PictureBox pictureBox_OPM;
        /// <summary>
        /// A second Forms timer, public and separate from RefreshTimer, so it can be started and
        /// stopped on its own schedule.
        /// </summary>
        public System.Windows.Forms.Timer OpManagerAdTimer;
        /// <summary>
        /// Static, so the stored width and height are shared by every SQLMonitor instance rather
        /// than held per window.
        /// </summary>
        public static int formWidth;
        public static int formHeight;
        private string currentDate;
        private string criteria;
        private string os_Country;
        private string Os_TimeZone;
        /// <summary>
        /// Holds raw bytes, the shape WebClient.DownloadData returns, next to a Newtonsoft JObject
        /// for parsed JSON; both stay null until assigned.
        /// </summary>
        private byte[] response;
        private JObject joResponse;
        /// <summary>
        /// A System.Net.WebClient kept in a field, so one client object can be reused across calls
        /// instead of being created each time.
        /// </summary>
        private System.Net.WebClient CreatorClient;
        private JArray Adarray;
        private string creatorImage;
        private int AdInterval;
        private string Exclude_RG_List;
        private string Include_RG_List;
        private string showurl;
        private string hyperlink;
        private string imageurl;
        /// <summary>
        /// These lists are only declared, so each must be constructed with new before anything is
        /// added; calling Add on a null list throws.
        /// </summary>
        private List<string> OpmAdUrlList;
        private List<int> AdintervalList;
        private List<string> urlList;

        /// <summary>
        /// The array and the two region strings start as null; code that splits or compares them
        /// has to allow for that until they are set.
        /// </summary>
        private string[] Region_Array;
        private string region ;
        private string region_buf;

        /// <summary>
        /// Static strings shared across all instances and null until assigned, so the first form to
        /// set them fixes the values every later form sees.
        /// </summary>
        private static string creatorAPIURL;
        private static string CName;
        private static string PId;

        /// <summary>
        /// Work on this thread must not touch the form's controls directly; Windows Forms controls
        /// belong to the UI thread, so updates have to go through Invoke or BeginInvoke.
        /// </summary>
        public System.Threading.Thread OpMAdRotatorthread;
        

        /// <summary>
        /// Two public strings, one per server, following the same two-server pattern as the
        /// credential and dashboard fields; both null until set.
        /// </summary>
        public string sqlVersion1, sqlVersion2;
        /// <summary>
        /// Six public ints declared on one line; with no initializer each starts at 0.
        /// </summary>
        public int enterDB, enterBuffer, enterMemory, enterStatistics, enterLock,hasSQLServer;
        /// <summary>
        /// Explicitly 0, the same value the default would give, and public so outside code can read
        /// it.
        /// </summary>
        public int NoOfDB = 0;
        /// <summary>
        /// Private and null until assigned; its type is only referenced here.
        /// </summary>
        private DiscoverSQL sqldisc;

        /// <summary>
        /// Overrides Form.Dispose(bool); disposing is true for an explicit Dispose call and false
        /// when the finalizer runs, and only in the first case may other managed objects be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both the components container and the base form are released inside one try block,
            // so if components.Dispose throws an InvalidOperationException, base.Dispose on the
            // next line is not reached in that call.
            try
            {
                // The null check covers a form whose components container was never created;
                // without it the call below would throw NullReferenceException while the form
                // closes.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // base.Dispose releases the window handle and the child controls, after the
                // components container has already been released above.
                base.Dispose(disposing);
            }
            catch (InvalidOperationException e)
            {
                // Only InvalidOperationException is caught and its message shown in a modal box
                // instead of being rethrown; any other exception type still propagates out of
                // Dispose.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
    }
}
