using System.Windows.Forms;
namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// Creates every control and suspends layout first, then the calls at its end continue
        /// setting them up, a part of the window each.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLMonitor));
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.MainButtonsPanel = new System.Windows.Forms.Panel();
            this.communityLabel = new System.Windows.Forms.Label();
            this.discoveryTitle = new System.Windows.Forms.Label();
            this.RefreshButtonPictBox = new System.Windows.Forms.PictureBox();
            this.SettingsTitle = new System.Windows.Forms.Label();
            this.detailsTitle = new System.Windows.Forms.Label();
            this.dashboardTitle = new System.Windows.Forms.Label();
            this.HeaderTitleLabel = new System.Windows.Forms.Label();
            this.ControlButtonsPanel = new System.Windows.Forms.Panel();
            this.MakeReportPictBox = new System.Windows.Forms.PictureBox();
            this.MinimizeButtonPictBox = new System.Windows.Forms.PictureBox();
            this.HelpButtonPictBox = new System.Windows.Forms.PictureBox();
            this.CloseButtonPictBox = new System.Windows.Forms.PictureBox();
            this.SupportTitleLabel = new System.Windows.Forms.LinkLabel();
            this.FeedBackTitleLabel = new System.Windows.Forms.LinkLabel();
            this.FooterPanel = new System.Windows.Forms.Panel();
            this.BottomlinePictBox = new System.Windows.Forms.PictureBox();
            this.BottomotherPanel = new System.Windows.Forms.Panel();
            this.footerSeparatorLabel = new System.Windows.Forms.Label();
            this.DownloadMorefreetoolsLink = new System.Windows.Forms.LinkLabel();
            this.BottomRightPanel = new System.Windows.Forms.Panel();
            this.BottomRightPictbox = new System.Windows.Forms.PictureBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DetailsPagePanel = new System.Windows.Forms.Panel();
            this.SQLTreePanel = new System.Windows.Forms.Panel();
            this.moreFreeToolsPanel = new System.Windows.Forms.Panel();
            this.monitorMoreServersButton = new System.Windows.Forms.Button();
            this.monitorMoreServersLink = new System.Windows.Forms.LinkLabel();
            this.MainTreeView = new System.Windows.Forms.TreeView();
            this.DashboardPanel = new System.Windows.Forms.Panel();
            this.DashboardSubTitlePanel = new System.Windows.Forms.Panel();
            this.Top2UseLabel = new System.Windows.Forms.Label();
            this.Top1UseLabel = new System.Windows.Forms.Label();
            this.ResourcesLabel = new System.Windows.Forms.Label();
            this.DashboardDetailsPanel = new System.Windows.Forms.Panel();
            this.DashboardDetailsTextPanel = new System.Windows.Forms.Panel();
            this.BufferCacheDashboardPanel = new System.Windows.Forms.Panel();
            this.BufferCachedashboardServer2Panel = new System.Windows.Forms.Panel();
            this.BufferCache2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2BufferCacheValue = new System.Windows.Forms.Label();
            this.BufferCachedashboardServer1Panel = new System.Windows.Forms.Panel();
            this.BufferCache1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1BufferCacheValue = new System.Windows.Forms.Label();
            this.BufferCacheDashboardLabel = new System.Windows.Forms.Label();
            this.SqlCacheDashboardPanel = new System.Windows.Forms.Panel();
            this.SqlCachedashboardServer2Panel = new System.Windows.Forms.Panel();
            this.SQLCache2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2SqlCacheValue = new System.Windows.Forms.Label();
            this.SqlCachedashboardServer1Panel = new System.Windows.Forms.Panel();
            this.SQLCache1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1SqlCacheValue = new System.Windows.Forms.Label();
            this.SqlCacheDashboardLabel = new System.Windows.Forms.Label();
            this.FreePagesDashboardPanel = new System.Windows.Forms.Panel();
            this.FreePagesdashboardServer2Panel = new System.Windows.Forms.Panel();
            this.FreePages2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2FreePagesValue = new System.Windows.Forms.Label();
            this.FreePagesdashboardServer1Panel = new System.Windows.Forms.Panel();
            this.FreePages1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1FreePagesValue = new System.Windows.Forms.Label();
            this.FreePagesDashboardLabel = new System.Windows.Forms.Label();
            this.DiskDashboardPanel = new System.Windows.Forms.Panel();
            this.DiskdashboardServer2Panel = new System.Windows.Forms.Panel();
            this.disk2Statusindicator = new System.Windows.Forms.PictureBox();
            this.dashboardserver2diskfreecolorlabel = new System.Windows.Forms.Label();
            this.dashboardserver2diskusedcolorlabel = new System.Windows.Forms.Label();
            this.dashboardServer2DiskChart = new ChartDirector.WinChartViewer();
            this.Dashboardserver2UsedSpaceLabel = new System.Windows.Forms.Label();
            this.Dashboardserver2FreeSpaceLabel = new System.Windows.Forms.Label();
            this.Dashboardserver2UsedSpaceValue = new System.Windows.Forms.Label();
            this.Dashboardserver2FreeSpaceValue = new System.Windows.Forms.Label();
            this.DiskDashboardLabel = new System.Windows.Forms.Label();
            this.DiskdashboardServer1Panel = new System.Windows.Forms.Panel();
            this.disk1Statusindicator = new System.Windows.Forms.PictureBox();
            this.dashboardserver1diskfreecolorlabel = new System.Windows.Forms.Label();
            this.dashboardserver1diskusedcolorlabel = new System.Windows.Forms.Label();
            this.dashboardServer1DiskChart = new ChartDirector.WinChartViewer();
            this.Dashboardserver1UsedSpaceLabel = new System.Windows.Forms.Label();
            this.Dashboardserver1FreeSpaceLabel = new System.Windows.Forms.Label();
            this.Dashboardserver1UsedSpaceValue = new System.Windows.Forms.Label();
            this.Dashboardserver1FreeSpaceValue = new System.Windows.Forms.Label();
            this.PageWritesDashboardPanel = new System.Windows.Forms.Panel();
            this.PageWritesdashboardServer2Panel = new System.Windows.Forms.Panel();
            this.PageWrites2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2PageWritesValue = new System.Windows.Forms.Label();
            this.PageWritesdashboardServer1Panel = new System.Windows.Forms.Panel();
            this.PageWrites1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1PageWritesValue = new System.Windows.Forms.Label();
            this.PageWritesDashboardLabel = new System.Windows.Forms.Label();
            this.PageReadsDashboardPanel = new System.Windows.Forms.Panel();
            this.PageReadsdashboardServer2Panel = new System.Windows.Forms.Panel();
            this.PageReads2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2PageReadsValue = new System.Windows.Forms.Label();
            this.PageReadsDashboardLabel = new System.Windows.Forms.Label();
            this.PageReadsdashboardServer1Panel = new System.Windows.Forms.Panel();
            this.PageReads1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1PageReadsValue = new System.Windows.Forms.Label();
            this.MemoryDashboardPanel = new System.Windows.Forms.Panel();
            this.MemorydashboardServer2Panel = new System.Windows.Forms.Panel();
            this.memory2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2FreeMemoryValue = new System.Windows.Forms.Label();
            this.Dashboardserver2FreeMemoryLabel = new System.Windows.Forms.Label();
            this.Dashboardserver2UsedMemoryValue = new System.Windows.Forms.Label();
            this.dashboardServer2MemoryChart = new ChartDirector.WinChartViewer();
            this.Dashboardserver2UsedMemoryLabel = new System.Windows.Forms.Label();
            this.MemoryDashboardLabel = new System.Windows.Forms.Label();
            this.MemorydashboardServer1Panel = new System.Windows.Forms.Panel();
            this.memory1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1FreeMemoryValue = new System.Windows.Forms.Label();
            this.Dashboardserver1FreeMemoryLabel = new System.Windows.Forms.Label();
            this.Dashboardserver1UsedMemoryValue = new System.Windows.Forms.Label();
            this.dashboardServer1Memorychart = new ChartDirector.WinChartViewer();
            this.Dashboardserver1UsedMemoryLabel = new System.Windows.Forms.Label();
            this.CPUDashboardPanel = new System.Windows.Forms.Panel();
            this.CPUdashboardserver2Panel = new System.Windows.Forms.Panel();
            this.cpu2Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver2CpuUsageValue = new System.Windows.Forms.Label();
            this.Dashboardserver2CpuUsageLabel = new System.Windows.Forms.Label();
            this.dashboardServer2CPUchart = new ChartDirector.WinChartViewer();
            this.CPUdashboardserver1Panel = new System.Windows.Forms.Panel();
            this.cpu1Statusindicator = new System.Windows.Forms.PictureBox();
            this.Dashboardserver1CpuUsageValue = new System.Windows.Forms.Label();
            this.Dashboardserver1CpuUsageLabel = new System.Windows.Forms.Label();
            this.dashboardServer1CPUchart = new ChartDirector.WinChartViewer();
            this.CPUdashboardLabel = new System.Windows.Forms.Label();
            this.DetailsPanel = new System.Windows.Forms.Panel();
            this.DetailsDisplayPanel = new System.Windows.Forms.Panel();
            this.GeneralServerDetailsPanel = new System.Windows.Forms.Panel();
            this.GeneralDetailsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.ServerNameLabel = new System.Windows.Forms.Label();
            this.OSNameLabel = new System.Windows.Forms.Label();
            this.OSNameValue = new System.Windows.Forms.Label();
            this.DiskWritesLabel = new System.Windows.Forms.Label();
            this.DiskWritesValue = new System.Windows.Forms.Label();
            this.DiskReadsValue = new System.Windows.Forms.Label();
            this.DiskReadsLabel = new System.Windows.Forms.Label();
            this.DiskspaceUsageValue = new System.Windows.Forms.Label();
            this.DiskspaceUsageBarChart = new ChartDirector.WinChartViewer();
            this.MemoryUsageLabel = new System.Windows.Forms.Label();
            this.MemoryUsageValue = new System.Windows.Forms.Label();
            this.CPULabel = new System.Windows.Forms.Label();
            this.MemoryUsageBarChart = new ChartDirector.WinChartViewer();
            this.CPUUsageBarChart = new ChartDirector.WinChartViewer();
            this.IPAddressLabel = new System.Windows.Forms.Label();
            this.SQLVersionLabel = new System.Windows.Forms.Label();
            this.IPAddressValue = new System.Windows.Forms.Label();
            this.SQLVersionValue = new System.Windows.Forms.Label();
            this.MemoryUsageUnit = new System.Windows.Forms.Label();
            this.DiskspaceUsageUnit = new System.Windows.Forms.Label();
            this.DiskReadsUnit = new System.Windows.Forms.Label();
            this.DiskWritesUnit = new System.Windows.Forms.Label();
            this.CPUValue = new System.Windows.Forms.Label();
            this.CPUUsageUnit = new System.Windows.Forms.Label();
            this.DiskspaceUsageLabel = new System.Windows.Forms.Label();
            this.NetworkRXLabel = new System.Windows.Forms.Label();
            this.NetworkTXLabel = new System.Windows.Forms.Label();
            this.NetworkRXValue = new System.Windows.Forms.Label();
            this.NetworkTXValue = new System.Windows.Forms.Label();
            this.NetworkRXUnit = new System.Windows.Forms.Label();
            this.NetworkTXUnit = new System.Windows.Forms.Label();
            this.ServerNameValue = new System.Windows.Forms.Label();
            this.SQLInstanceNameLabel = new System.Windows.Forms.Label();
            this.SQLInstanceNameValue = new System.Windows.Forms.Label();
            this.GeneralServerDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.GeneralServerDetailsLabel = new System.Windows.Forms.Label();
            this.GeneralServerDetailsPictbox = new System.Windows.Forms.PictureBox();
            this.ErrorPanel = new System.Windows.Forms.Panel();
            this.SQLErrorLabel = new System.Windows.Forms.Label();
            this.SQLDetailsPanel = new System.Windows.Forms.Panel();
            this.StatisticsPanel = new System.Windows.Forms.Panel();
            this.StatisticsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.SQLRecompilationsValue = new System.Windows.Forms.Label();
            this.SQLRecompilationsLabel = new System.Windows.Forms.Label();
            this.SQLCompilationsValue = new System.Windows.Forms.Label();
            this.SQLCompilationsLabel = new System.Windows.Forms.Label();
            this.BatchRequestsLabel = new System.Windows.Forms.Label();
            this.BatchRequestsValue = new System.Windows.Forms.Label();
            this.LogoutsPersecLabel = new System.Windows.Forms.Label();
            this.LogoutsPersecValue = new System.Windows.Forms.Label();
            this.LoginsperSecLabel = new System.Windows.Forms.Label();
            this.LoginsPersecValue = new System.Windows.Forms.Label();
            this.ActiveDBConnectionsLabel = new System.Windows.Forms.Label();
            this.ActiveDBConnectionsValue = new System.Windows.Forms.Label();
            this.ActiveDBUnit = new System.Windows.Forms.Label();
            this.LoginsUnit = new System.Windows.Forms.Label();
            this.LogoutsUnit = new System.Windows.Forms.Label();
            this.BatchRequestsUnit = new System.Windows.Forms.Label();
            this.SqlCompilationsUnit = new System.Windows.Forms.Label();
            this.SqlRecompilationsUnit = new System.Windows.Forms.Label();
            this.StatisticsTitlePanel = new System.Windows.Forms.Panel();
            this.StatisticsLabel = new System.Windows.Forms.Label();
            this.StatisticsPictbox = new System.Windows.Forms.PictureBox();
            this.BufferDetailsPanel = new System.Windows.Forms.Panel();
            this.BufferDetailsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.FreePagesValue = new System.Windows.Forms.Label();
            this.FreePagesLabel = new System.Windows.Forms.Label();
            this.TotalPagesLabel = new System.Windows.Forms.Label();
            this.PageWritesValue = new System.Windows.Forms.Label();
            this.PageWritesLabel = new System.Windows.Forms.Label();
            this.PageReadsValue = new System.Windows.Forms.Label();
            this.PageReadsLabel = new System.Windows.Forms.Label();
            this.LazyWritesLabel = new System.Windows.Forms.Label();
            this.LazyWritesValue = new System.Windows.Forms.Label();
            this.CheckPointPagesLabel = new System.Windows.Forms.Label();
            this.CheckPointPagesValue = new System.Windows.Forms.Label();
            this.BufferCacheHitRatioLabel = new System.Windows.Forms.Label();
            this.BufferCacheHitRatioUnit = new System.Windows.Forms.Label();
            this.CheckpointPagesUnit = new System.Windows.Forms.Label();
            this.LazyWritesUnit = new System.Windows.Forms.Label();
            this.PageReadsUnit = new System.Windows.Forms.Label();
            this.PageWritesUnit = new System.Windows.Forms.Label();
            this.TotalPagesUnit = new System.Windows.Forms.Label();
            this.FreePagesUnit = new System.Windows.Forms.Label();
            this.BufferCacheHitRatioValue = new System.Windows.Forms.Label();
            this.TotalPagesValue = new System.Windows.Forms.Label();
            this.BufferDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.BufferDetailsLabel = new System.Windows.Forms.Label();
            this.BufferDetailsPictbox = new System.Windows.Forms.PictureBox();
            this.MemoryDetailsPanel = new System.Windows.Forms.Panel();
            this.MemoryDetailsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.TotalServerMemoryValue = new System.Windows.Forms.Label();
            this.TotalServerMemoryLabel = new System.Windows.Forms.Label();
            this.TargetServerMemoryValue = new System.Windows.Forms.Label();
            this.TargetServerMemoryLabel = new System.Windows.Forms.Label();
            this.SQLCacheMemoryLabel = new System.Windows.Forms.Label();
            this.SQLCacheMemoryValue = new System.Windows.Forms.Label();
            this.OptimizerMemoryLabel = new System.Windows.Forms.Label();
            this.OptimizerMemoryValue = new System.Windows.Forms.Label();
            this.MaxWorkspaceLabel = new System.Windows.Forms.Label();
            this.MaxWorkspaceValue = new System.Windows.Forms.Label();
            this.GrantedWorkspaceLabel = new System.Windows.Forms.Label();
            this.GrantedWorkspaceValue = new System.Windows.Forms.Label();
            this.GrantedWorkspaceUnit = new System.Windows.Forms.Label();
            this.MaxWorkspaceUnit = new System.Windows.Forms.Label();
            this.OptimizerUnit = new System.Windows.Forms.Label();
            this.SqlCacheUnit = new System.Windows.Forms.Label();
            this.TargetServerMemUnit = new System.Windows.Forms.Label();
            this.TotalServerMemUnit = new System.Windows.Forms.Label();
            this.MemoryDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.MemoryDetailsLabel = new System.Windows.Forms.Label();
            this.MemoryDetailsPictbox = new System.Windows.Forms.PictureBox();
            this.LocksandLatchesDetailsPanel = new System.Windows.Forms.Panel();
            this.LocksandLatchesDetailsTLP = new System.Windows.Forms.TableLayoutPanel();
            this.AvgLatchwaitTimeValue = new System.Windows.Forms.Label();
            this.AvgLatchwaitTimeLabel = new System.Windows.Forms.Label();
            this.LatchWaitsLabel = new System.Windows.Forms.Label();
            this.LatchWaitsValue = new System.Windows.Forms.Label();
            this.LockWaitsLabel = new System.Windows.Forms.Label();
            this.LockWaitsValue = new System.Windows.Forms.Label();
            this.DeadlocksLabel = new System.Windows.Forms.Label();
            this.DeadlocksValue = new System.Windows.Forms.Label();
            this.DeadlocksUnit = new System.Windows.Forms.Label();
            this.LockWaitsUnit = new System.Windows.Forms.Label();
            this.LatchWaitsUnit = new System.Windows.Forms.Label();
            this.AvgLatchWaitTimeUnit = new System.Windows.Forms.Label();
            this.LocksandLatchesDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.LocksandLatchesDetailsLabel = new System.Windows.Forms.Label();
            this.LocksandLatchesPictbox = new System.Windows.Forms.PictureBox();
            this.DatabaseDetailsPanel = new System.Windows.Forms.Panel();
            this.DBDetailsTextPanel = new System.Windows.Forms.Panel();
            this.DatabaseDetailsTitlePanel = new System.Windows.Forms.Panel();
            this.DatabaseDetailsTitleLabel = new System.Windows.Forms.Label();
            this.DatabaseDetailsPictbox = new System.Windows.Forms.PictureBox();
            this.ServicesListPanel = new System.Windows.Forms.Panel();
            this.ServicesListTLPPanel = new System.Windows.Forms.Panel();
            this.ServicesListTLP = new System.Windows.Forms.TableLayoutPanel();
            this.ServicesListTitlePanel = new System.Windows.Forms.Panel();
            this.ServicesListTitlePictBox = new System.Windows.Forms.PictureBox();
            this.ServicesListTitleText = new System.Windows.Forms.Label();
            this.SettingsPagePanel = new System.Windows.Forms.Panel();
            this.defaultInstanceNoteLabel = new System.Windows.Forms.Label();
            this.CancellingButton = new System.Windows.Forms.Button();
            this.SubmitButton = new System.Windows.Forms.Button();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.Server2CredentialPanel = new System.Windows.Forms.Panel();
            this.Server2InstanceNameValue = new System.Windows.Forms.TextBox();
            this.Server2InstanceName = new System.Windows.Forms.Label();
            this.Server2PasswordValue = new System.Windows.Forms.TextBox();
            this.Server2UserNameValue = new System.Windows.Forms.TextBox();
            this.Server2DomainNameValue = new System.Windows.Forms.TextBox();
            this.Server2MachineNameValue = new System.Windows.Forms.TextBox();
            this.Server2PasswordLabel = new System.Windows.Forms.Label();
            this.Server2UserNameLabel = new System.Windows.Forms.Label();
            this.Server2DomainNameLabel = new System.Windows.Forms.Label();
            this.Server2MachineNameLabel = new System.Windows.Forms.Label();
            this.Server1CredentialPanel = new System.Windows.Forms.Panel();
            this.Server1InstanceNameValue = new System.Windows.Forms.TextBox();
            this.Server1InstanceName = new System.Windows.Forms.Label();
            this.Server1PasswordValue = new System.Windows.Forms.TextBox();
            this.Server1UserNameValue = new System.Windows.Forms.TextBox();
            this.Server1DomainNameValue = new System.Windows.Forms.TextBox();
            this.Server1MachineNameValue = new System.Windows.Forms.TextBox();
            this.Server1PasswordLabel = new System.Windows.Forms.Label();
            this.Server1UserNameLabel = new System.Windows.Forms.Label();
            this.Server1DomainNameLabel = new System.Windows.Forms.Label();
            this.Server1MachineNameLabel = new System.Windows.Forms.Label();
            this.Server2TitlePanel = new System.Windows.Forms.Panel();
            this.Server2TitleLabel = new System.Windows.Forms.Label();
            this.Server1TitlePanel = new System.Windows.Forms.Panel();
            this.Server1TitleLabel = new System.Windows.Forms.Label();
            this.ThresholdsPanel = new System.Windows.Forms.Panel();
            this.Refreshrateunit = new System.Windows.Forms.Label();
            this.ThresholdsSQLCachecriticalunit = new System.Windows.Forms.Label();
            this.ThresholdsBufferCachecriticalunit = new System.Windows.Forms.Label();
            this.ThresholdsFreePagescriticalunit = new System.Windows.Forms.Label();
            this.ThresholdsPageWritescriticalunit = new System.Windows.Forms.Label();
            this.ThresholdsPageReadscriticalunit = new System.Windows.Forms.Label();
            this.Thresholddiskcriticalunit = new System.Windows.Forms.Label();
            this.ThresholdMemorycriticalunit = new System.Windows.Forms.Label();
            this.PageReadsThresholdLabel = new System.Windows.Forms.Label();
            this.PageReadsWarningValue = new System.Windows.Forms.TextBox();
            this.ThresholdCpucriticalunit = new System.Windows.Forms.Label();
            this.PageReadsCriticalValue = new System.Windows.Forms.TextBox();
            this.RefreshValue = new System.Windows.Forms.TextBox();
            this.ThresholdTitlePanel2 = new System.Windows.Forms.Panel();
            this.CriticalLabel2 = new System.Windows.Forms.Label();
            this.WarningLabel2 = new System.Windows.Forms.Label();
            this.ParameterLabel2 = new System.Windows.Forms.Label();
            this.RefreshLabel = new System.Windows.Forms.Label();
            this.FreePagesWarningValue = new System.Windows.Forms.TextBox();
            this.CPUThresholdLabel = new System.Windows.Forms.Label();
            this.ThresholdTitlePanel1 = new System.Windows.Forms.Panel();
            this.CriticalLabel1 = new System.Windows.Forms.Label();
            this.WarningLabel1 = new System.Windows.Forms.Label();
            this.ParameterLabel1 = new System.Windows.Forms.Label();
            this.DiskspaceWarningValue = new System.Windows.Forms.TextBox();
            this.BufferCacheCriticalValue = new System.Windows.Forms.TextBox();
            this.DiskspaceCriticalValue = new System.Windows.Forms.TextBox();
            this.BufferCacheWarningValue = new System.Windows.Forms.TextBox();
            this.MemoryCriticalValue = new System.Windows.Forms.TextBox();
            this.SQLCacheMemoryCriticalValue = new System.Windows.Forms.TextBox();
            this.BufferCacheThresholdLabel = new System.Windows.Forms.Label();
            this.PageWritesWarningValue = new System.Windows.Forms.TextBox();
            this.SQLCacheMemoryWarningValue = new System.Windows.Forms.TextBox();
            this.CPUWarningValue = new System.Windows.Forms.TextBox();
            this.SQLCacheMemoryThresholdLabel = new System.Windows.Forms.Label();
            this.CPUCriticalValue = new System.Windows.Forms.TextBox();
            this.PageWritesCriticalValue = new System.Windows.Forms.TextBox();
            this.MemoryWarningValue = new System.Windows.Forms.TextBox();
            this.FreePagesCriticalValue = new System.Windows.Forms.TextBox();
            this.MemoryThresholdLabel = new System.Windows.Forms.Label();
            this.FreePagesThresholdLabel = new System.Windows.Forms.Label();
            this.PageWritesThresholdLabel = new System.Windows.Forms.Label();
            this.DiskspaceThresholdLabel = new System.Windows.Forms.Label();
            this.IndexPageImagePanel = new System.Windows.Forms.Panel();
            this.ThresholdsSQLCachewarningunit = new System.Windows.Forms.Label();
            this.ThresholdsBufferCachewarningunit = new System.Windows.Forms.Label();
            this.ThresholdsFreePageswarningunit = new System.Windows.Forms.Label();
            this.ThresholdsPageWriteswarningunit = new System.Windows.Forms.Label();
            this.ThresholdPageReadswarningunit = new System.Windows.Forms.Label();
            this.Thresholddiskwarningunit = new System.Windows.Forms.Label();
            this.ThresholdMemorywarningunit = new System.Windows.Forms.Label();
            this.Thresholdcpuwarningunit = new System.Windows.Forms.Label();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.ToolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.pictureBox_OPM = new System.Windows.Forms.PictureBox();
            this.OpManagerAdTimer = new System.Windows.Forms.Timer(this.components);
            this.HeaderPanel.SuspendLayout();
            this.MainButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButtonPictBox)).BeginInit();
            this.ControlButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MakeReportPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButtonPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButtonPictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButtonPictBox)).BeginInit();
            this.FooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomlinePictBox)).BeginInit();
            this.BottomotherPanel.SuspendLayout();
            this.BottomRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRightPictbox)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.DetailsPagePanel.SuspendLayout();
            this.SQLTreePanel.SuspendLayout();
            this.moreFreeToolsPanel.SuspendLayout();
            this.DashboardPanel.SuspendLayout();
            this.DashboardSubTitlePanel.SuspendLayout();
            this.DashboardDetailsPanel.SuspendLayout();
            this.DashboardDetailsTextPanel.SuspendLayout();
            this.BufferCacheDashboardPanel.SuspendLayout();
            this.BufferCachedashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BufferCache2Statusindicator)).BeginInit();
            this.BufferCachedashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BufferCache1Statusindicator)).BeginInit();
            this.SqlCacheDashboardPanel.SuspendLayout();
            this.SqlCachedashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SQLCache2Statusindicator)).BeginInit();
            this.SqlCachedashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SQLCache1Statusindicator)).BeginInit();
            this.FreePagesDashboardPanel.SuspendLayout();
            this.FreePagesdashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreePages2Statusindicator)).BeginInit();
            this.FreePagesdashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreePages1Statusindicator)).BeginInit();
            this.DiskDashboardPanel.SuspendLayout();
            this.DiskdashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disk2Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2DiskChart)).BeginInit();
            this.DiskdashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disk1Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1DiskChart)).BeginInit();
            this.PageWritesDashboardPanel.SuspendLayout();
            this.PageWritesdashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageWrites2Statusindicator)).BeginInit();
            this.PageWritesdashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageWrites1Statusindicator)).BeginInit();
            this.PageReadsDashboardPanel.SuspendLayout();
            this.PageReadsdashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageReads2Statusindicator)).BeginInit();
            this.PageReadsdashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageReads1Statusindicator)).BeginInit();
            this.MemoryDashboardPanel.SuspendLayout();
            this.MemorydashboardServer2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memory2Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2MemoryChart)).BeginInit();
            this.MemorydashboardServer1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memory1Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1Memorychart)).BeginInit();
            this.CPUDashboardPanel.SuspendLayout();
            this.CPUdashboardserver2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpu2Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer2CPUchart)).BeginInit();
            this.CPUdashboardserver1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpu1Statusindicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardServer1CPUchart)).BeginInit();
            this.DetailsPanel.SuspendLayout();
            this.DetailsDisplayPanel.SuspendLayout();
            this.GeneralServerDetailsPanel.SuspendLayout();
            this.GeneralDetailsTLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiskspaceUsageBarChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryUsageBarChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPUUsageBarChart)).BeginInit();
            this.GeneralServerDetailsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralServerDetailsPictbox)).BeginInit();
            this.ErrorPanel.SuspendLayout();
            this.SQLDetailsPanel.SuspendLayout();
            this.StatisticsPanel.SuspendLayout();
            this.StatisticsTLP.SuspendLayout();
            this.StatisticsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatisticsPictbox)).BeginInit();
            this.BufferDetailsPanel.SuspendLayout();
            this.BufferDetailsTLP.SuspendLayout();
            this.BufferDetailsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BufferDetailsPictbox)).BeginInit();
            this.MemoryDetailsPanel.SuspendLayout();
            this.MemoryDetailsTLP.SuspendLayout();
            this.MemoryDetailsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryDetailsPictbox)).BeginInit();
            this.LocksandLatchesDetailsPanel.SuspendLayout();
            this.LocksandLatchesDetailsTLP.SuspendLayout();
            this.LocksandLatchesDetailsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocksandLatchesPictbox)).BeginInit();
            this.DatabaseDetailsPanel.SuspendLayout();
            this.DatabaseDetailsTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatabaseDetailsPictbox)).BeginInit();
            this.ServicesListPanel.SuspendLayout();
            this.ServicesListTLPPanel.SuspendLayout();
            this.ServicesListTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesListTitlePictBox)).BeginInit();
            this.SettingsPagePanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.Server2CredentialPanel.SuspendLayout();
            this.Server1CredentialPanel.SuspendLayout();
            this.Server2TitlePanel.SuspendLayout();
            this.Server1TitlePanel.SuspendLayout();
            this.ThresholdsPanel.SuspendLayout();
            this.ThresholdTitlePanel2.SuspendLayout();
            this.ThresholdTitlePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OPM)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(112)))), ((int)(((byte)(172)))));
            this.HeaderPanel.Controls.Add(this.MainButtonsPanel);
            this.HeaderPanel.Controls.Add(this.HeaderTitleLabel);
            this.HeaderPanel.Controls.Add(this.ControlButtonsPanel);
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(650, 80);
            this.HeaderPanel.TabIndex = 0;
            this.HeaderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.HeaderPanel_Paint);
            this.HeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseDown);
            this.HeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseMove);
            this.HeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseUp);
            // 
            // MainButtonsPanel
            // 
            this.MainButtonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.MainButtonsPanel.Controls.Add(this.communityLabel);
            this.MainButtonsPanel.Controls.Add(this.discoveryTitle);
            this.MainButtonsPanel.Controls.Add(this.RefreshButtonPictBox);
            this.MainButtonsPanel.Controls.Add(this.SettingsTitle);
            this.MainButtonsPanel.Controls.Add(this.detailsTitle);
            this.MainButtonsPanel.Controls.Add(this.dashboardTitle);
            this.MainButtonsPanel.Location = new System.Drawing.Point(0, 48);
            this.MainButtonsPanel.Name = "MainButtonsPanel";
            this.MainButtonsPanel.Size = new System.Drawing.Size(650, 32);
            this.MainButtonsPanel.TabIndex = 2;
            // 
            // communityLabel
            // 
            this.communityLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular);
            this.communityLabel.ForeColor = System.Drawing.Color.White;
            this.communityLabel.Image = ((System.Drawing.Image)(resources.GetObject("communityLabel.Image")));
            this.communityLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.communityLabel.Location = new System.Drawing.Point(392, 4);
            this.communityLabel.Name = "communityLabel";
            this.communityLabel.Size = new System.Drawing.Size(100, 26);
            this.communityLabel.TabIndex = 6;
            this.communityLabel.Text = "      Community";
            this.communityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.communityLabel, "Visit WelreRel Community");
            this.communityLabel.Click += new System.EventHandler(this.communityLabel_Click);
            // 
            // discoveryTitle
            // 
            this.discoveryTitle.BackColor = System.Drawing.Color.Transparent;
            this.discoveryTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular);
            this.discoveryTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.discoveryTitle.Image = ((System.Drawing.Image)(resources.GetObject("discoveryTitle.Image")));
            this.discoveryTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.discoveryTitle.Location = new System.Drawing.Point(290, 4);
            this.discoveryTitle.Name = "discoveryTitle";
            this.discoveryTitle.Size = new System.Drawing.Size(100, 26);
            this.discoveryTitle.TabIndex = 3;
            this.discoveryTitle.Text = "      Discovery";
            this.discoveryTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.discoveryTitle, "Discover available SQL servers");
            this.discoveryTitle.Click += new System.EventHandler(this.discoveryTitle_Click);
            // 
            // RefreshButtonPictBox
            // 
            this.RefreshButtonPictBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RefreshButtonPictBox.Location = new System.Drawing.Point(618, 2);
            this.RefreshButtonPictBox.Name = "RefreshButtonPictBox";
            this.RefreshButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.RefreshButtonPictBox.TabIndex = 3;
            this.RefreshButtonPictBox.TabStop = false;
            this.RefreshButtonPictBox.Tag = "";
            this.ToolTipInfo.SetToolTip(this.RefreshButtonPictBox, "Refresh servers");
            this.RefreshButtonPictBox.Click += new System.EventHandler(this.RefreshButtonPictBox_Click);
            this.RefreshButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RefreshButtonPictBox_MouseDown);
            this.RefreshButtonPictBox.MouseEnter += new System.EventHandler(this.RefreshButtonPictBox_MouseEnter);
            this.RefreshButtonPictBox.MouseLeave += new System.EventHandler(this.RefreshButtonPictBox_MouseLeave);
            // 
            // SettingsTitle
            // 
            this.SettingsTitle.BackColor = System.Drawing.Color.Transparent;
            this.SettingsTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular);
            this.SettingsTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.SettingsTitle.Image = ((System.Drawing.Image)(resources.GetObject("SettingsTitle.Image")));
            this.SettingsTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsTitle.Location = new System.Drawing.Point(197, 4);
            this.SettingsTitle.Name = "SettingsTitle";
            this.SettingsTitle.Size = new System.Drawing.Size(90, 26);
            this.SettingsTitle.TabIndex = 2;
            this.SettingsTitle.Text = "      Settings";
            this.SettingsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.SettingsTitle, "Configure server information");
            this.SettingsTitle.Click += new System.EventHandler(this.SettingsTitle_Click);
            // 
            // detailsTitle
            // 
            this.detailsTitle.BackColor = System.Drawing.Color.Transparent;
            this.detailsTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular);
            this.detailsTitle.ForeColor = System.Drawing.Color.White;
            this.detailsTitle.Image = ((System.Drawing.Image)(resources.GetObject("detailsTitle.Image")));
            this.detailsTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.detailsTitle.Location = new System.Drawing.Point(115, 4);
            this.detailsTitle.Name = "detailsTitle";
            this.detailsTitle.Size = new System.Drawing.Size(80, 26);
            this.detailsTitle.TabIndex = 1;
            this.detailsTitle.Text = "      Details";
            this.detailsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.detailsTitle, "View details");
            this.detailsTitle.Click += new System.EventHandler(this.detailsTitle_Click);
            // 
            // dashboardTitle
            // 
            this.dashboardTitle.BackColor = System.Drawing.Color.Transparent;
            this.dashboardTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular);
            this.dashboardTitle.ForeColor = System.Drawing.Color.White;
            this.dashboardTitle.Image = ((System.Drawing.Image)(resources.GetObject("dashboardTitle.Image")));
            this.dashboardTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashboardTitle.Location = new System.Drawing.Point(13, 4);
            this.dashboardTitle.Name = "dashboardTitle";
            this.dashboardTitle.Size = new System.Drawing.Size(100, 26);
            this.dashboardTitle.TabIndex = 0;
            this.dashboardTitle.Text = "      Dashboard";
            this.dashboardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.dashboardTitle, "View dashboard");
            this.dashboardTitle.Click += new System.EventHandler(this.DashBoard_Click);
            // 
            // HeaderTitleLabel
            // 
            this.HeaderTitleLabel.AutoSize = true;
            this.HeaderTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeaderTitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderTitleLabel.ForeColor = System.Drawing.Color.White;
            this.HeaderTitleLabel.Location = new System.Drawing.Point(9, 13);
            this.HeaderTitleLabel.Name = "HeaderTitleLabel";
            this.HeaderTitleLabel.Size = new System.Drawing.Size(219, 25);
            this.HeaderTitleLabel.TabIndex = 1;
            this.HeaderTitleLabel.Text = "Free SQL Health Monitor";
            this.HeaderTitleLabel.Click += new System.EventHandler(this.HeaderTitleLabel_Click);
            this.HeaderTitleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseDown);
            this.HeaderTitleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseMove);
            this.HeaderTitleLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseUp);
            // 
            // ControlButtonsPanel
            // 
            this.ControlButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.ControlButtonsPanel.Controls.Add(this.MakeReportPictBox);
            this.ControlButtonsPanel.Controls.Add(this.MinimizeButtonPictBox);
            this.ControlButtonsPanel.Controls.Add(this.HelpButtonPictBox);
            this.ControlButtonsPanel.Controls.Add(this.CloseButtonPictBox);
            this.ControlButtonsPanel.Location = new System.Drawing.Point(425, 12);
            this.ControlButtonsPanel.Name = "ControlButtonsPanel";
            this.ControlButtonsPanel.Size = new System.Drawing.Size(213, 29);
            this.ControlButtonsPanel.TabIndex = 0;
            // 
            // MakeReportPictBox
            // 
            this.MakeReportPictBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("MakeReportPictBox.InitialImage")));
            this.MakeReportPictBox.Location = new System.Drawing.Point(87, 0);
            this.MakeReportPictBox.Name = "MakeReportPictBox";
            this.MakeReportPictBox.Size = new System.Drawing.Size(24, 29);
            this.MakeReportPictBox.TabIndex = 4;
            this.MakeReportPictBox.TabStop = false;
            this.ToolTipInfo.SetToolTip(this.MakeReportPictBox, "Preview, Save, Send and Print report for currently selected server");
            this.MakeReportPictBox.Click += new System.EventHandler(this.MakeReportPictBox_Click);
            this.MakeReportPictBox.MouseEnter += new System.EventHandler(this.ReportPictBox_MouseEnter);
            this.MakeReportPictBox.MouseLeave += new System.EventHandler(this.ReportPictBox_MouseLeave);
            // 
            // MinimizeButtonPictBox
            // 
            this.MinimizeButtonPictBox.Location = new System.Drawing.Point(164, 0);
            this.MinimizeButtonPictBox.Name = "MinimizeButtonPictBox";
            this.MinimizeButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.MinimizeButtonPictBox.TabIndex = 2;
            this.MinimizeButtonPictBox.TabStop = false;
            this.ToolTipInfo.SetToolTip(this.MinimizeButtonPictBox, "Minimize");
            this.MinimizeButtonPictBox.Click += new System.EventHandler(this.MinimizeButtonPictBox_Click);
            this.MinimizeButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinimizeButtonPictBox_MouseDown);
            this.MinimizeButtonPictBox.MouseEnter += new System.EventHandler(this.MinimizeButtonPictBox_MouseEnter);
            this.MinimizeButtonPictBox.MouseLeave += new System.EventHandler(this.MinimizeButtonPictBox_MouseLeave);
            // 
            // HelpButtonPictBox
            // 
            this.HelpButtonPictBox.Location = new System.Drawing.Point(140, 0);
            this.HelpButtonPictBox.Name = "HelpButtonPictBox";
            this.HelpButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.HelpButtonPictBox.TabIndex = 2;
            this.HelpButtonPictBox.TabStop = false;
            this.HelpButtonPictBox.Tag = "";
            this.ToolTipInfo.SetToolTip(this.HelpButtonPictBox, "View Help");
            this.HelpButtonPictBox.Click += new System.EventHandler(this.HelpButtonPictBox_Click);
            this.HelpButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HelpButtonPictBox_MouseDown);
            this.HelpButtonPictBox.MouseEnter += new System.EventHandler(this.HelpButtonPictBox_MouseEnter);
            this.HelpButtonPictBox.MouseLeave += new System.EventHandler(this.HelpButtonPictBox_MouseLeave);
            // 
            // CloseButtonPictBox
            // 
            this.CloseButtonPictBox.Location = new System.Drawing.Point(188, 0);
            this.CloseButtonPictBox.Name = "CloseButtonPictBox";
            this.CloseButtonPictBox.Size = new System.Drawing.Size(24, 29);
            this.CloseButtonPictBox.TabIndex = 1;
            this.CloseButtonPictBox.TabStop = false;
            this.ToolTipInfo.SetToolTip(this.CloseButtonPictBox, "Close");
            this.CloseButtonPictBox.Click += new System.EventHandler(this.CloseButtonPictBox_Click);
            this.CloseButtonPictBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CloseButtonPictBox_MouseDown);
            this.CloseButtonPictBox.MouseEnter += new System.EventHandler(this.CloseButtonPictBox_MouseEnter);
            this.CloseButtonPictBox.MouseLeave += new System.EventHandler(this.CloseButtonPictBox_MouseLeave);
            // 
            // SupportTitleLabel
            // 
            this.SupportTitleLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupportTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.SupportTitleLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.SupportTitleLabel.LinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.Location = new System.Drawing.Point(11, -2);
            this.SupportTitleLabel.Name = "SupportTitleLabel";
            this.SupportTitleLabel.Size = new System.Drawing.Size(55, 26);
            this.SupportTitleLabel.TabIndex = 5;
            this.SupportTitleLabel.TabStop = true;
            this.SupportTitleLabel.Text = "Support";
            this.SupportTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTipInfo.SetToolTip(this.SupportTitleLabel, "Get support");
            this.SupportTitleLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.SupportTitleLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SupportTitleLabel_LinkClicked);
            this.SupportTitleLabel.Click += new System.EventHandler(this.SupportTitleLabel_Click);
            // 
            // FeedBackTitleLabel
            // 
            this.FeedBackTitleLabel.ActiveLinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeedBackTitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.FeedBackTitleLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FeedBackTitleLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.FeedBackTitleLabel.LinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.Location = new System.Drawing.Point(86, -1);
            this.FeedBackTitleLabel.Name = "FeedBackTitleLabel";
            this.FeedBackTitleLabel.Size = new System.Drawing.Size(80, 26);
            this.FeedBackTitleLabel.TabIndex = 4;
            this.FeedBackTitleLabel.TabStop = true;
            this.FeedBackTitleLabel.Text = "Feedback";
            this.FeedBackTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolTipInfo.SetToolTip(this.FeedBackTitleLabel, "Send feedback");
            this.FeedBackTitleLabel.VisitedLinkColor = System.Drawing.Color.White;
            this.FeedBackTitleLabel.Click += new System.EventHandler(this.FeedBackTitleLabel_Click);
            // 
            // FooterPanel
            // 
            this.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.FooterPanel.Controls.Add(this.BottomlinePictBox);
            this.FooterPanel.Controls.Add(this.BottomotherPanel);
            this.FooterPanel.Location = new System.Drawing.Point(0, 433);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(650, 60);
            this.FooterPanel.TabIndex = 1;
            // 
            // BottomlinePictBox
            // 
            this.BottomlinePictBox.Location = new System.Drawing.Point(250, 57);
            this.BottomlinePictBox.Name = "BottomlinePictBox";
            this.BottomlinePictBox.Size = new System.Drawing.Size(400, 3);
            this.BottomlinePictBox.TabIndex = 5;
            this.BottomlinePictBox.TabStop = false;
            // 
            // BottomotherPanel
            // 
            this.BottomotherPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.BottomotherPanel.Controls.Add(this.footerSeparatorLabel);
            this.BottomotherPanel.Controls.Add(this.DownloadMorefreetoolsLink);
            this.BottomotherPanel.Controls.Add(this.FeedBackTitleLabel);
            this.BottomotherPanel.Controls.Add(this.SupportTitleLabel);
            this.BottomotherPanel.Controls.Add(this.BottomRightPanel);
            this.BottomotherPanel.Controls.Add(this.StatusLabel);
            this.BottomotherPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomotherPanel.Name = "BottomotherPanel";
            this.BottomotherPanel.Size = new System.Drawing.Size(650, 57);
            this.BottomotherPanel.TabIndex = 4;
            this.BottomotherPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BottomotherPanel_Paint);
            // 
            // footerSeparatorLabel
            // 
            this.footerSeparatorLabel.AutoSize = true;
            this.footerSeparatorLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerSeparatorLabel.ForeColor = System.Drawing.Color.White;
            this.footerSeparatorLabel.Location = new System.Drawing.Point(69, 5);
            this.footerSeparatorLabel.Name = "footerSeparatorLabel";
            this.footerSeparatorLabel.Size = new System.Drawing.Size(16, 13);
            this.footerSeparatorLabel.TabIndex = 13;
            this.footerSeparatorLabel.Text = ": :";
            // 
            // DownloadMorefreetoolsLink
            // 
            this.DownloadMorefreetoolsLink.ActiveLinkColor = System.Drawing.Color.WhiteSmoke;
            this.DownloadMorefreetoolsLink.AutoSize = true;
            this.DownloadMorefreetoolsLink.BackColor = System.Drawing.Color.Transparent;
            this.DownloadMorefreetoolsLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DownloadMorefreetoolsLink.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadMorefreetoolsLink.LinkArea = new System.Windows.Forms.LinkArea(0, 50);
            this.DownloadMorefreetoolsLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DownloadMorefreetoolsLink.LinkColor = System.Drawing.Color.White;
            this.DownloadMorefreetoolsLink.Location = new System.Drawing.Point(10, 19);
            this.DownloadMorefreetoolsLink.Name = "DownloadMorefreetoolsLink";
            this.DownloadMorefreetoolsLink.Size = new System.Drawing.Size(0, 16);
            this.DownloadMorefreetoolsLink.TabIndex = 12;
            this.ToolTipInfo.SetToolTip(this.DownloadMorefreetoolsLink, "To monitor more MSSQL Servers");
            this.DownloadMorefreetoolsLink.UseCompatibleTextRendering = true;
            this.DownloadMorefreetoolsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DownloadMorefreetoolsLink_LinkClicked);
            // 
            // BottomRightPanel
            // 
            this.BottomRightPanel.BackColor = System.Drawing.Color.Transparent;
            this.BottomRightPanel.Controls.Add(this.BottomRightPictbox);
            this.BottomRightPanel.Location = new System.Drawing.Point(424, 0);
            this.BottomRightPanel.Name = "BottomRightPanel";
            this.BottomRightPanel.Size = new System.Drawing.Size(226, 55);
            this.BottomRightPanel.TabIndex = 2;
            // 
            // BottomRightPictbox
            // 
            this.BottomRightPictbox.BackColor = System.Drawing.Color.Transparent;
            this.BottomRightPictbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BottomRightPictbox.InitialImage = null;
            this.BottomRightPictbox.Location = new System.Drawing.Point(65, 0);
            this.BottomRightPictbox.Name = "BottomRightPictbox";
            this.BottomRightPictbox.Size = new System.Drawing.Size(160, 57);
            this.BottomRightPictbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BottomRightPictbox.TabIndex = 1;
            this.BottomRightPictbox.TabStop = false;
            this.ToolTipInfo.SetToolTip(this.BottomRightPictbox, "Go to WelreRel FreeTools");
            this.BottomRightPictbox.Click += new System.EventHandler(this.BottomRightPictbox_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.StatusLabel.Location = new System.Drawing.Point(18, 40);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(39, 13);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Status";
            this.StatusLabel.Click += new System.EventHandler(this.StatusLabel_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.MainPanel.Controls.Add(this.DetailsPagePanel);
            this.MainPanel.Controls.Add(this.SettingsPagePanel);
            this.MainPanel.Controls.Add(this.IndexPageImagePanel);
            this.MainPanel.Location = new System.Drawing.Point(0, 80);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(650, 380);
            this.MainPanel.TabIndex = 3;
            this.MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanel_Paint);
            // 
            // DetailsPagePanel
            // 
            this.DetailsPagePanel.Controls.Add(this.SQLTreePanel);
            this.DetailsPagePanel.Controls.Add(this.DashboardPanel);
            this.DetailsPagePanel.Controls.Add(this.DetailsPanel);
            this.DetailsPagePanel.Location = new System.Drawing.Point(1, 0);
            this.DetailsPagePanel.Name = "DetailsPagePanel";
            this.DetailsPagePanel.Size = new System.Drawing.Size(648, 353);
            this.DetailsPagePanel.TabIndex = 4;
            // 
            // SQLTreePanel
            // 
            this.SQLTreePanel.BackColor = System.Drawing.Color.Lavender;
            this.SQLTreePanel.Controls.Add(this.moreFreeToolsPanel);
            this.SQLTreePanel.Controls.Add(this.MainTreeView);
            this.SQLTreePanel.Location = new System.Drawing.Point(0, 0);
            this.SQLTreePanel.Name = "SQLTreePanel";
            this.SQLTreePanel.Size = new System.Drawing.Size(199, 380);
            this.SQLTreePanel.TabIndex = 4;
            this.SQLTreePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SQLTreePanel_Paint);
            // 
            // moreFreeToolsPanel
            // 
            this.moreFreeToolsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(216)))), ((int)(((byte)(217)))));
            this.moreFreeToolsPanel.Controls.Add(this.monitorMoreServersButton);
            this.moreFreeToolsPanel.Controls.Add(this.monitorMoreServersLink);
            this.moreFreeToolsPanel.Location = new System.Drawing.Point(-4, 299);
            this.moreFreeToolsPanel.Name = "moreFreeToolsPanel";
            this.moreFreeToolsPanel.Size = new System.Drawing.Size(207, 54);
            this.moreFreeToolsPanel.TabIndex = 23;
            // 
            // monitorMoreServersButton
            // 
            this.monitorMoreServersButton.BackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatAppearance.BorderSize = 0;
            this.monitorMoreServersButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.monitorMoreServersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.monitorMoreServersButton.Image = ((System.Drawing.Image)(resources.GetObject("monitorMoreServersButton.Image")));
            this.monitorMoreServersButton.Location = new System.Drawing.Point(21, 18);
            this.monitorMoreServersButton.Name = "monitorMoreServersButton";
            this.monitorMoreServersButton.Size = new System.Drawing.Size(16, 16);
            this.monitorMoreServersButton.TabIndex = 41;
            this.monitorMoreServersButton.UseVisualStyleBackColor = true;
            this.monitorMoreServersButton.Click += new System.EventHandler(this.monitorMoreServersButton_Click);
            // 
            // monitorMoreServersLink
            // 
            this.monitorMoreServersLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.monitorMoreServersLink.AutoSize = true;
            this.monitorMoreServersLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.monitorMoreServersLink.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monitorMoreServersLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.monitorMoreServersLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.monitorMoreServersLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.monitorMoreServersLink.Location = new System.Drawing.Point(41, 18);
            this.monitorMoreServersLink.Name = "monitorMoreServersLink";
            this.monitorMoreServersLink.Size = new System.Drawing.Size(141, 17);
            this.monitorMoreServersLink.TabIndex = 38;
            this.monitorMoreServersLink.TabStop = true;
            this.monitorMoreServersLink.Text = "Monitor More Servers";
            this.monitorMoreServersLink.VisitedLinkColor = System.Drawing.Color.White;
            this.monitorMoreServersLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.monitorMoreServersLink_LinkClicked);
            // 
            // MainTreeView
            // 
            this.MainTreeView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.MainTreeView.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainTreeView.FullRowSelect = true;
            this.MainTreeView.ItemHeight = 25;
            this.MainTreeView.Location = new System.Drawing.Point(0, 0);
            this.MainTreeView.Name = "MainTreeView";
            this.MainTreeView.ShowLines = false;
            this.MainTreeView.ShowNodeToolTips = true;
            this.MainTreeView.ShowPlusMinus = false;
            this.MainTreeView.ShowRootLines = false;
            this.MainTreeView.Size = new System.Drawing.Size(198, 353);
            this.MainTreeView.TabIndex = 1;
            this.MainTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.MainTreeView_AfterCollapse);
            this.MainTreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.MainTreeView_DrawNode);
            this.MainTreeView.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.MainTreeView_NodeMouseHover);
            this.MainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.MainTreeView_AfterSelect);
            this.InitializeDashboard();
            this.InitializeServerDetails();
            this.InitializeSqlDetails();
            this.InitializeDatabasesAndSettings();
            this.InitializeThresholds();
        }
    }
}
