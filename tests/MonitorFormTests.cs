/*
 * Drives the SQLMonitor form end to end through FormDriver, with no click on screen. Each test
 * starts the form either empty or from the SavedSettings lines, then types into controls or calls
 * handlers by member name and waits for the server workers. It then checks message box texts,
 * status line texts, the Sql1Hash and Sql2Hash tables, tree and dashboard images, and the settings
 * file. The tests read the list returned by FormDriver.AnswerMessages as the texts of the message
 * boxes shown, so several of them assert that it stays empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using SQLServerMonitor;
using Xunit;

public class MonitorFormTests
{
    /// <summary>
    /// Lines in the settings file layout: a Settings line of colon-separated thresholds whose last
    /// field is the refresh interval in minutes, then one Host line per server holding machine
    /// name, instance, a further field, user name and encrypted password. ReportTests starts from
    /// these same lines.
    /// </summary>
    internal static readonly string[] SavedSettings =
    {
        "Settings:60:80:60:80:60:80:80:90:80:90:650:600:2000:2100:95:90:20",
        // saved before DPAPI, with the DES key: such a file is still read
        "Host1:SQLPROD01:null:null:monitor:OjfL6/ut70CmUZD3gZ/emQ==",
        "Host2:SQLDEV02:SQLEXPRESS:null:dbadmin:" + SQLMonitor.Encrypt("Dev#2014"),
    };

    [Fact]
    public void SubmitConnectsBothServersAndSavesTheSettings()
    {
        // Message boxes are answered before the form starts, so any box raised while connecting
        // lands in said instead of blocking the test.
        var said = FormDriver.AnswerMessages();
        // Started with no arguments, so the form has no saved servers and connects only after
        // Submit.
        var monitor = FormDriver.Start();
        FormDriver.FillBothServers(monitor);
        FormDriver.Click(monitor, "SubmitButton_Click");
        // The figures asserted below are read only after both workers have finished filling the
        // hash tables.
        FormDriver.WaitForServers(monitor);

        Assert.Empty(said);
        Assert.Equal("Microsoft Windows Server 2012 R2 Standard", monitor.Sql1Hash["OSName"]);
        Assert.Equal("85", monitor.Sql1Hash["CPU"]);
        Assert.Equal("sqldev02", monitor.Sql2Hash["ServerName"]);
        Assert.Equal("550", monitor.Sql2Hash["FreePages"]);
        string[] saved = File.ReadAllLines(FormDriver.SettingsFile);
        // The saved line ends in 15, the interval the filled form holds, not the 20 of
        // SavedSettings, since this test started without a settings file.
        Assert.Equal("Settings:60:80:60:80:60:80:80:90:80:90:650:600:2000:2100:95:90:15", saved[0]);
        // A null instance is written back as an empty field, while the fourth field keeps the text
        // null.
        Assert.StartsWith("Host1:SQLPROD01::null:monitor:", saved[1]);
        Assert.StartsWith("Host2:SQLDEV02:SQLEXPRESS:null:dbadmin:", saved[2]);
        // Server 1's password is checked through SQLMonitor.Decrypt, and server 2's by
        // unprotecting it with DPAPI for the current user, so both stored forms must hold the
        // typed passwords.
        Assert.DoesNotContain("Pr0d!pass", saved[1]);
        Assert.Equal("Pr0d!pass", SQLMonitor.Decrypt(saved[1].Split(':')[5]));
        Assert.Equal("Dev#2014", Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved[2].Split(':')[5]), null, DataProtectionScope.CurrentUser)));
        FormDriver.Close(monitor);
    }

    [Fact]
    public void SubmitSaysWhatIsMissingOrOutOfOrderAndStartsNothing()
    {
        var checks = new List<Tuple<Action<SQLMonitor>, string>>
        {
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "Server2MachineNameValue", ""), null),
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "Server1PasswordValue", ""), "Please Enter Server1 Username and Password"),
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "MemoryCriticalValue", ""), "Threshold Values should not be Empty"),
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "CPUWarningValue", "80"), "CPU Utilization\n\nCritical value should be greater than Warning value"),
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "FreePagesCriticalValue", "700"), "Free Pages\n\nCritical value should be lesser than Warning value"),
            Tuple.Create<Action<SQLMonitor>, string>(m => FormDriver.Type(m, "RefreshValue", "4"), "Refresh Interval should be 5 to 60 Minutes"),
        };
        var said = FormDriver.AnswerMessages();
        var monitor = FormDriver.Start();
        foreach (var check in checks)
        {
            // Each round reloads the values and refills both servers before its single edit, so
            // the message shown comes from that edit.
            FormDriver.Call(monitor, "LoadlastValues");
            if (check.Item2 != null) FormDriver.FillBothServers(monitor);
            check.Item1(monitor);
            // said is cleared before the click so that said[0] is this round's message and not one
            // left from an earlier round.
            said.Clear();
            FormDriver.Click(monitor, "SubmitButton_Click");
            // Submit's message is only recorded once the message loop runs, so the test pumps
            // until one arrives.
            FormDriver.PumpUntil(() => said.Count > 0);
            Assert.Equal(check.Item2 ?? "Enter Servers to Monitor", said[0]);
            // connectThread1 staying null shows that a refused submit starts no connection worker.
            Assert.Null(FormDriver.Get<System.Threading.Thread>(monitor, "connectThread1"));
        }
        // None of the refused submits writes a settings file.
        Assert.False(File.Exists(FormDriver.SettingsFile));
        FormDriver.Close(monitor);
    }

    [Fact]
    public void FailuresAreToldOnTheStatusLineAndInAMessage()
    {
        var said = FormDriver.AnswerMessages();
        var monitor = FormDriver.Start();
        var status = new List<string>();
        // Every text the status line takes is recorded in order, since it is cleared again after
        // each failure.
        FormDriver.Get<Label>(monitor, "StatusLabel").TextChanged += (sender, e) => status.Add(((Label)sender).Text);
        FormDriver.FillBothServers(monitor);
        // With server 2 blanked and a wrong password for server 1, only server 1 is tried, and it
        // is refused.
        FormDriver.Type(monitor, "Server2MachineNameValue", "");
        FormDriver.Type(monitor, "Server1PasswordValue", "wrong");
        FormDriver.Click(monitor, "SubmitButton_Click");
        FormDriver.WaitForServers(monitor);
        // The second submit keeps the wrong password but names a host that does not answer, giving
        // a different error text.
        FormDriver.Type(monitor, "Server1MachineNameValue", "NOSUCHHOST");
        FormDriver.Click(monitor, "SubmitButton_Click");
        FormDriver.WaitForServers(monitor);

        // Both message texts end in a space after the error information.
        Assert.Equal(new[] { "Failed to Connect : SQLPROD01\n\nError Information : Access is denied. ",
                             "Failed to Connect : NOSUCHHOST\n\nError Information : The RPC server is unavailable. " }, said);
        Assert.Contains("Connection Failed : SQLPROD01", status);
        Assert.Contains("Connection Failed : NOSUCHHOST", status);
        // After the failures the status line is left empty.
        Assert.Equal("", status.Last());
        // A failed connection fills no hash table and adds no node to the tree.
        Assert.Null(monitor.Sql1Hash);
        Assert.Equal(0, monitor.MainTreeView.Nodes.Count);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void RestartReadsTheSavedSettingsAndConnectsAtOnce()
    {
        var said = FormDriver.AnswerMessages();
        // Given a settings file, the form connects on start without Submit.
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);

        Assert.Empty(said);
        Assert.Equal("20", FormDriver.Get<TextBox>(monitor, "RefreshValue").Text);
        // Both stored password forms are decrypted back into the text boxes: the DES-encrypted one
        // for server 1 and the SQLMonitor.Encrypt one for server 2.
        Assert.Equal("Dev#2014", FormDriver.Get<TextBox>(monitor, "Server2PasswordValue").Text);
        Assert.Equal("Pr0d!pass", FormDriver.Get<TextBox>(monitor, "Server1PasswordValue").Text);
        // Tree nodes follow the order of the Host lines and show the machine name as saved, while
        // the hash holds the server name in lower case.
        Assert.Equal(new[] { "SQLPROD01", "SQLDEV02" }, monitor.MainTreeView.Nodes.Cast<TreeNode>().Select(node => node.Text));
        Assert.Equal("sqlprod01", monitor.Sql1Hash["ServerName"]);
        Assert.Equal("Microsoft SQL Server 2014", monitor.Sql2Hash["SQLVersion"]);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void DetailsShowTheFiguresUnitsAndAlertsOfTheSelectedServer()
    {
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        // distinct icons, so that the tree's copies tell which one each alert chose
        var icons = new Dictionary<string, Color> { { "RedStatus", Color.Red }, { "OrangeStatus", Color.Blue }, { "GreenStatus", Color.Lime } };
        foreach (var icon in icons)
        {
            var image = new Bitmap(14, 14);
            using (var g = Graphics.FromImage(image)) g.Clear(icon.Value);
            // The form's private status images are swapped through reflection before the details
            // are drawn, so the tree's copies carry these colours.
            typeof(SQLMonitor).GetField(icon.Key, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(monitor, image);
        }
        // CpuCritic is 80 in SavedSettings, which keeps CPU 85 critical in the dashboard test; it
        // is raised here before the details are drawn.
        monitor.ConfigHash["CpuCritic"] = 90;
        FormDriver.Click(monitor, "detailsTitle_Click");
        FormDriver.PumpUntil(() => true);

        Assert.Equal("sqlprod01", FormDriver.Get<Label>(monitor, "ServerNameValue").Text);
        Assert.Equal("85", FormDriver.Get<Label>(monitor, "CPUValue").Text);
        Assert.Equal("512", FormDriver.Get<Label>(monitor, "NetworkRXValue").Text);
        Assert.Equal("KB/sec", FormDriver.Get<Label>(monitor, "NetworkRXUnit").Text);
        // Each image is 14 by 14, so pixel (7, 7) is the centre of the copy at that index of the
        // tree's image list.
        Func<int, Color> treeIcon = index => ((Bitmap)monitor.imglist.Images[index]).GetPixel(7, 7);
        Assert.Equal(Color.Blue.ToArgb(), treeIcon(1).ToArgb());   // CPU 85 between warning 60 and critical 90
        Assert.Equal(Color.Red.ToArgb(), treeIcon(2).ToArgb());      // page reads 95 past critical 90
        Assert.Equal(Color.Red.ToArgb(), treeIcon(5).ToArgb());      // memory 88.25 past critical 80
        Assert.Equal(Color.Red.ToArgb(), treeIcon(8).ToArgb());      // the SQL agent is stopped
        // figures back under their limits turn the icons green again
        monitor.ConfigHash["CpuWarn"] = 86;
        monitor.ConfigHash["MemoryWarn"] = 76;
        // Marking the services as running clears the stopped-agent alert at index 8.
        monitor.Sql2Hash["ServicesStatus"] = true;
        FormDriver.Click(monitor, "detailsTitle_Click");
        Assert.Equal(Color.Lime.ToArgb(), treeIcon(1).ToArgb());
        Assert.Equal(Color.Lime.ToArgb(), treeIcon(8).ToArgb());

        // the second database's panel opens and closes
        monitor.MainTreeView.SelectedNode = monitor.MainTreeView.Nodes[0].Nodes[2];
        Assert.False(monitor.Sql1.IndividualDBTextPanel[1].Visible);
        // The same click on a database's title panel shows its text panel and then hides it again.
        monitor.Server1DBControl_Click(monitor.Sql1.IndividualDBTitlePanel[1], EventArgs.Empty);
        Assert.True(monitor.Sql1.IndividualDBTextPanel[1].Visible);
        Assert.Equal("msdb", monitor.Sql1.IndividualDBNameLabel[2].Text);
        monitor.Server1DBControl_Click(monitor.Sql1.IndividualDBTitlePanel[1], EventArgs.Empty);
        Assert.False(monitor.Sql1.IndividualDBTextPanel[1].Visible);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void DashboardColoursEachFigureByItsLimits()
    {
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        FormDriver.Click(monitor, "DashBoard_Click");
        // The three status images are read from the form and compared with Assert.Same, so each
        // indicator must hold the very same Image object, not one that merely looks alike.
        Image red = FormDriver.Get<Image>(monitor, "DashboardRedStatus");
        Image orange = FormDriver.Get<Image>(monitor, "DashboardOrangeStatus");
        Image green = FormDriver.Get<Image>(monitor, "DashboardGreenStatus");
        Func<string, Image> light = name => FormDriver.Get<PictureBox>(monitor, name).Image;

        Assert.Same(red, light("cpu1Statusindicator"));           // 85 past critical 80
        Assert.Same(orange, light("memory1Statusindicator"));     // 75 past warning 60
        Assert.Same(green, light("disk1Statusindicator"));        // 45 under warning 60
        Assert.Same(orange, light("FreePages1Statusindicator"));  // 620 under warning 650: fewer is worse
        Assert.Same(red, light("FreePages2Statusindicator"));     // 550 under critical 600
        Assert.Same(orange, light("BufferCache1Statusindicator")); // 92 under warning 95
        Assert.Same(green, light("BufferCache2Statusindicator")); // 99
        Assert.Same(red, light("SQLCache2Statusindicator"));      // 2200 past critical 2100
        // The value is followed by two spaces and a percent sign.
        Assert.Equal("85  %", FormDriver.Get<Label>(monitor, "Dashboardserver1CpuUsageValue").Text);
        // The memory chart is drawn at 135 by 60 pixels.
        Assert.Equal(new Size(135, 60), FormDriver.Get<ChartDirector.WinChartViewer>(monitor, "dashboardServer2MemoryChart").Image.Size);
        Assert.Contains("title='Free  : 55%'", FormDriver.Get<ChartDirector.WinChartViewer>(monitor, "dashboardServer1DiskChart").ImageMap);
        Assert.True(FormDriver.Get<Panel>(monitor, "DashboardPanel").Visible);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void RefreshButtonAndTimerReadTheServersAgain()
    {
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        var status = new List<string>();
        var statusLabel = FormDriver.Get<Label>(monitor, "StatusLabel");
        statusLabel.TextChanged += (sender, e) => status.Add(statusLabel.Text);
        // The status line is first allowed to clear after the start-up connect, so the status list
        // counts only the two refreshes.
        FormDriver.PumpUntil(() => statusLabel.Text == "");
        // The first hash table is kept so the test can show that a refresh replaces it with a new
        // one rather than editing it.
        var first = monitor.Sql1Hash;
        // A row of the services table is kept so the test can show that a refresh disposes it when
        // the table is rebuilt.
        Control oldRow = FormDriver.Get<TableLayoutPanel>(monitor, "ServicesListTLP").Controls[3];
        var changedOn = new List<Thread>();
        // The thread on which MakeReportPictBox changes its Enabled state is recorded for each
        // change.
        FormDriver.Get<PictureBox>(monitor, "MakeReportPictBox").EnabledChanged += (sender, e) => changedOn.Add(Thread.CurrentThread);

        FormDriver.Click(monitor, "RefreshButtonPictBox_Click");
        FormDriver.WaitForServers(monitor);
        FormDriver.PumpUntil(() => statusLabel.Text == "");
        var refreshed = monitor.Sql2Hash;
        // The timer handler is called directly, and it runs the same refresh as the button.
        FormDriver.Click(monitor, "RefreshTimer_Tick");
        FormDriver.WaitForServers(monitor);

        Assert.NotSame(first, monitor.Sql1Hash);
        Assert.NotSame(refreshed, monitor.Sql2Hash);
        Assert.Equal("85", monitor.Sql1Hash["CPU"]);
        // MainHash's SQL1 and SQL2 entries must point to the current tables after each refresh.
        Assert.Same(monitor.Sql1Hash, monitor.MainHash["SQL1"]);
        Assert.Same(monitor.Sql2Hash, monitor.MainHash["SQL2"]);
        Assert.True(oldRow.IsDisposed);
        Assert.NotEmpty(changedOn);
        Assert.All(changedOn, thread => Assert.Same(Thread.CurrentThread, thread));   // the workers' news is shown on the form's thread
        // Two refreshes, one from the button and one from the timer, each report success for
        // server 1 once.
        Assert.Equal(2, status.Count(line => line == "Refresh Success : SQLPROD01"));
        // The interval is in milliseconds: 20 minutes from SavedSettings times 60000.
        Assert.Equal(20 * 60000, FormDriver.Get<Timer>(monitor, "RefreshTimer").Interval);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void FirstStartDiscoversTheServersAndPickingFillsTheSettings()
    {
        var monitor = FormDriver.Start();
        var discovery = FormDriver.Get<DiscoverSQL>(monitor, "sqldisc");
        // Discovery runs on its own, so the test pumps until all three servers are listed.
        FormDriver.PumpUntil(() => discovery.SqlTreeView.Nodes.Count == 3);

        // Maps each node's Tag, the lower-case machine name, to the version text discovery stored
        // for it.
        var found = discovery.SqlTreeView.Nodes.Cast<TreeNode>().ToDictionary(node => (string)node.Tag, node => discovery.discoverSQLServersVersionHash[node.Tag]);
        Assert.Equal("MsSql 2012", found["sqlprod01"]);
        Assert.Equal("MsSql 2014", found["sqldev02"]);
        Assert.Equal("MsSql 2012", found[SystemInformation.ComputerName.ToLower()]);
        // each server is listed with a checkbox to pick it by
        var list = new Bitmap(discovery.SqlTreeView.Width, discovery.SqlTreeView.Height);
        discovery.SqlTreeView.DrawToBitmap(list, new Rectangle(Point.Empty, list.Size));
        // A dark pixel left of each node's text at its middle height shows that a checkbox is
        // drawn there.
        foreach (TreeNode node in discovery.SqlTreeView.Nodes)
            Assert.Contains(Enumerable.Range(0, node.Bounds.X).Select(x => list.GetPixel(x, node.Bounds.Y + node.Bounds.Height / 2)), pixel => pixel.GetBrightness() < 0.3);
        // Every server except the local machine is checked, leaving exactly two for the two server
        // slots.
        foreach (TreeNode node in discovery.SqlTreeView.Nodes)
            node.Checked = (string)node.Tag != SystemInformation.ComputerName.ToLower();
        FormDriver.Click(monitor, "DiscoverySubmit_Click");
        var picked = new[] { "Server1MachineNameValue", "Server2MachineNameValue" }.Select(name => FormDriver.Get<TextBox>(monitor, name).Text);
        // The test does not rely on which slot gets which server, so the names are compared after
        // sorting.
        Assert.Equal(new[] { "sqldev02", "sqlprod01" }, picked.OrderBy(name => name));
        Assert.False(discovery.DiscoverSQLPanel.Visible);

        // a network with only a server newer than the versions the monitor knows
        string none = Path.Combine(Path.GetTempPath(), "newer-machines");
        Directory.CreateDirectory(none);
        // The one machine description lists a single default instance with version 13.0.1601.5.
        File.WriteAllText(Path.Combine(none, "SQLNEXT.json"), "{ \"instances\": [ { \"InstanceName\": \"\", \"Version\": \"13.0.1601.5\", \"IsClustered\": \"No\" } ] }");
        // The variable points discovery at the folder written above.
        Environment.SetEnvironmentVariable("STANDIN_MACHINES", none);
        try
        {
            FormDriver.Call(monitor, "getDiscoveryPopup");
            discovery = FormDriver.Get<DiscoverSQL>(monitor, "sqldisc");
            FormDriver.PumpUntil(() => discovery.LoadingLabel.Text == "No Servers found");
            Assert.Equal(0, discovery.SqlTreeView.Nodes.Count);
        }
        finally
        {
            // The variable is cleared in finally so that later tests do not see the folder.
            Environment.SetEnvironmentVariable("STANDIN_MACHINES", null);
        }
        FormDriver.Close(monitor);
    }

    [Fact]
    public void TitleBarDragsAndCloses()
    {
        var said = FormDriver.AnswerMessages();
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        var start = monitor.Location;
        // Between the mouse down at (100, 10) and the move to (140, 35), the cursor moves by (40,
        // 25).
        Cursor.Position = new Point(start.X + 100, start.Y + 10);
        FormDriver.Call(monitor, "HeaderPanel_MouseDown", monitor, new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
        Cursor.Position = new Point(start.X + 140, start.Y + 35);
        FormDriver.Call(monitor, "HeaderPanel_MouseMove", monitor, new MouseEventArgs(MouseButtons.Left, 0, 140, 35, 0));
        FormDriver.Call(monitor, "HeaderPanel_MouseUp", monitor, new MouseEventArgs(MouseButtons.Left, 1, 140, 35, 0));
        // The form follows the cursor by that same (40, 25).
        Assert.Equal(new Point(start.X + 40, start.Y + 25), monitor.Location);

        FormDriver.Click(monitor, "CloseButtonPictBox_Click");
        // The close button may dispose the form or only hide it, and the test accepts both.
        Assert.True(monitor.IsDisposed || !monitor.Visible);
        Assert.Empty(said);
    }

    [Fact]
    public void LinksThatFindNoBrowserOrMailProgramSaySo()
    {
        var said = FormDriver.AnswerMessages();
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        // When no browser or mail program can be started, each link shows its error message.
        FormDriver.Click(monitor, "HelpButtonPictBox_Click");
        FormDriver.Click(monitor, "SupportTitleLabel_Click");
        FormDriver.PumpUntil(() => said.Count == 2);

        Assert.Equal("Error in launching the browser", said[0]);
        Assert.Equal("Error in launching the mail client \r\n Please send your support to freetools-support@vendor.example", said[1]);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void TheCloseIconRemovesAServerOnceConfirmed()
    {
        var monitor = FormDriver.Start(SavedSettings);
        FormDriver.WaitForServers(monitor);
        TreeNode server1 = monitor.MainTreeView.Nodes[0];
        // getRelativeWidth(180) gives the x position of the close icon band on a server node.
        int closeBand = (int)FormDriver.Call(monitor, "getRelativeWidth", 180);
        // Clicks the first server node at that x position, two pixels below the node's top edge.
        Action clickClose = () => FormDriver.Call(monitor, "MainTreeView_NodeMouseClick", monitor.MainTreeView, new TreeNodeMouseClickEventArgs(server1, MouseButtons.Left, 1, closeBand, server1.Bounds.Y + 2));

        // Cancel is answered first: the question is asked once and both servers stay.
        var asked = FormDriver.AnswerMessages(DialogResult.Cancel);
        clickClose();
        Assert.Equal(new[] { "Do you want to delete the server?" }, asked);
        Assert.Equal(2, monitor.MainTreeView.Nodes.Count);

        // OK is answered next, so the same click removes the server.
        FormDriver.AnswerMessages(DialogResult.OK);
        clickClose();
        Assert.Equal(new[] { "SQLDEV02" }, monitor.MainTreeView.Nodes.Cast<TreeNode>().Select(node => node.Text));
        // The remaining server becomes the selected node.
        Assert.Same(monitor.MainTreeView.Nodes[0], monitor.MainTreeView.SelectedNode);
        // The settings file is rewritten without the removed server and keeps server 2's Host
        // line.
        Assert.DoesNotContain("SQLPROD01", File.ReadAllText(FormDriver.SettingsFile));
        Assert.Contains("Host2:SQLDEV02:SQLEXPRESS", File.ReadAllText(FormDriver.SettingsFile));

        // a success that server 1's worker reported just before it was stopped fails, and frees the
        // lock the other server's callback waits on
        var said = FormDriver.AnswerMessages();
        // Called after server 1 is gone, the success callback fails and shows a single message.
        monitor.Server1_ConnectionSuccess();
        Assert.Contains("Exception in Server1 Connection Success", Assert.Single(said));
        bool free = false;
        // Another thread tries the lock without waiting, because the test thread would get a mutex
        // it already owns again and so could not show that it was released.
        var other = new Thread(() => { if (free = SQLMonitor.hashMutex.WaitOne(0, false)) SQLMonitor.hashMutex.ReleaseMutex(); });
        other.Start();
        other.Join();
        Assert.True(free);
        FormDriver.Close(monitor);
    }

    [Fact]
    public void ASecondCopyIsTurnedAway()
    {
        var program = typeof(SQLMonitor).Assembly;
        // The test takes the mutex named from the program's assembly GUID under the Global prefix
        // before Main runs, as a running first copy would.
        var first = new SQLServerMonitor.Mutex(false, "Global\\" + ((GuidAttribute)program.GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value);
        Assert.True(first.WaitOne(0, false));
        // Main is non-public and static, so it is found by reflection and run on a separate
        // thread.
        var main = program.GetType("SQLServerMonitor.Program").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        var second = new System.Threading.Thread(() => main.Invoke(null, null));
        second.Start();
        Form told = null;
        // Main's message is waited for as an open MessageBoxForm and closed through Invoke on that
        // form's own thread.
        FormDriver.PumpUntil(() => (told = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm")) != null);
        told.Invoke(new Action(told.Close));
        // Main returns within ten seconds, and no SQLMonitor window is opened.
        Assert.True(second.Join(10000));
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is SQLMonitor);
        first.ReleaseMutex();
        first.Dispose();

        // another program that names its mutex after the runtime's own assembly type does not stop this one
        var another = new SQLServerMonitor.Mutex(false, "Global\\" + typeof(object).Assembly.GetType().GUID);
        Assert.True(another.WaitOne(0, false));
        // The settings file is written first, so the copy that starts connects at once.
        File.WriteAllLines(FormDriver.SettingsFile, SavedSettings);
        var alone = new Thread(() => main.Invoke(null, null));
        alone.Start();
        SQLMonitor started = null;
        FormDriver.PumpUntil(() => (started = Application.OpenForms.OfType<SQLMonitor>().FirstOrDefault()) != null && started.Visible);
        // closed while it reads the servers: the stopped workers' last status finds no window
        started.Invoke(new Action(() => FormDriver.Click(started, "CloseButtonPictBox_Click")));
        Assert.True(alone.Join(10000));
        // The test waits for the workers after the close, so their last status update runs with no
        // window open.
        FormDriver.WaitForServers(started);
        another.Dispose();
    }
}
