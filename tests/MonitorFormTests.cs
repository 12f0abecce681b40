using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SQLServerMonitor;
using Xunit;

public class MonitorFormTests
{
    [Fact]
    public void SubmitConnectsBothServersAndSavesTheSettings()
    {
        var said = FormDriver.AnswerMessages();
        var monitor = FormDriver.Start();
        FormDriver.FillBothServers(monitor);
        FormDriver.Click(monitor, "SubmitButton_Click");
        FormDriver.WaitForServers(monitor);

        Assert.Empty(said);
        Assert.Equal("Microsoft Windows Server 2012 R2 Standard", monitor.Sql1Hash["OSName"]);
        Assert.Equal("85", monitor.Sql1Hash["CPU"]);
        Assert.Equal("sqldev02", monitor.Sql2Hash["ServerName"]);
        Assert.Equal("550", monitor.Sql2Hash["FreePages"]);
        string[] saved = File.ReadAllLines(FormDriver.SettingsFile);
        Assert.Equal("Settings:60:80:60:80:60:80:80:90:80:90:650:600:2000:2100:95:90:15", saved[0]);
        Assert.StartsWith("Host1:SQLPROD01::null:monitor:", saved[1]);
        Assert.StartsWith("Host2:SQLDEV02:SQLEXPRESS:null:dbadmin:", saved[2]);
        Assert.DoesNotContain("Pr0d!pass", saved[1]);
        Assert.Equal("Pr0d!pass", SQLMonitor.Decrypt(saved[1].Split(':')[5]));
        FormDriver.Close(monitor);
    }
}
