using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using SQLServerMonitor;
using Xunit;

public class CoreDBdetailsTests
{
    static CoreDBdetails Collect(string machine, string instance, string user, string password, List<string> failures)
    {
        // refreshFlag is a static field of the form, so it is set back to 0 to keep a value left
        // by another test from carrying into this run.
        SQLMonitor.refreshFlag = 0;
        var worker = new CoreDBdetails();
        worker.setMachineName(machine, "", instance);
        worker.setUserCredentials(user, password);
        // Every event gets a handler, but only connFail's records anything, which lets a test look
        // at failures once the run is over.
        worker.updateMsg += message => { };
        worker.connSucc += () => { };
        worker.connFail += (message, machineName) => failures.Add(machineName + ": " + message);
        worker.StartWorking();
        return worker;
    }

    [Fact]
    public void RemoteDefaultInstanceGivesItsFigures()
    {
        var failures = new List<string>();
        var worker = Collect("SQLPROD01", "", "monitor", "Pr0d!pass", failures);
        Assert.Empty(failures);
        string[] general = worker.getGeneralParams();
        Assert.Equal("Microsoft Windows Server 2012 R2 Standard", general[0]);
        Assert.Equal("85", general[3]);
        Assert.Equal(new[] { "4", "16", "75" }, new[] { general[1], general[2], general[8] });
        Assert.Equal(new[] { "275", "500", "45" }, new[] { general[4], general[5], general[9] });
        Assert.Equal(6, worker.getNumberOfDB());
        Assert.Equal(new[] { "SalesDB", "7", "5120", "68" }, Enumerable.Range(0, 4).Select(c => worker.getDBParams()[4, c]));
        Assert.Equal(new[] { "MSSQLSERVER", "SQLSERVERAGENT", "SQLBrowser", "SQLWriter" }, worker.ServicesList.Select(s => (string)s["Name"]));
        Assert.True(worker.ServicesStatus);
        Assert.Equal("Microsoft SQL Server 2012", worker.getSqlVersion());
        Assert.Equal("MSSQLSERVER (DEFAULT)", worker.getSqlInstanceName());
    }

    [Fact]
    public void NamedInstanceReadsItsOwnCounterClasses()
    {
        var failures = new List<string>();
        var worker = Collect("sqldev02", "SQLEXPRESS", "dbadmin", "Dev#2014", failures);
        Assert.Empty(failures);
        Assert.Equal("550", worker.getBufferParams()[7]);
        Assert.Equal("2200", worker.getMemoryParams()[3]);
        Assert.Equal(5, worker.getNumberOfDB());
        Assert.False(worker.ServicesStatus);
        Assert.Equal("Microsoft SQL Server 2014", worker.getSqlVersion());
        Assert.Equal("SQLEXPRESS", worker.getSqlInstanceName());
    }

    [Fact]
    public void ASecondRunOfTheSameWorkerReadsTheFiguresAfresh()
    {
        var failures = new List<string>();
        var worker = Collect("SQLDEV02", "SQLEXPRESS", "dbadmin", "Dev#2014", failures);
        // by the next run the load, the traffic and the agent have changed
        var machine = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "machines", "SQLDEV02.json")));
        machine["classes"]["Win32_Processor"][0]["LoadPercentage"] = 20;
        machine["classes"]["Win32_PerfFormattedData_Tcpip_NetworkInterface"][0]["BytesReceivedPerSec"] = 4096;
        machine["classes"]["Win32_Service"].First(service => (string)service["Name"] == "SQLAgent$SQLEXPRESS")["State"] = "Running";
        string later = Path.Combine(Path.GetTempPath(), "machines-later");
        Directory.CreateDirectory(later);
        File.WriteAllText(Path.Combine(later, "SQLDEV02.json"), machine.ToString());
        Environment.SetEnvironmentVariable("STANDIN_MACHINES", later);
        try
        {
            worker.StartWorking();
        }
        finally
        {
            Environment.SetEnvironmentVariable("STANDIN_MACHINES", null);
        }

        Assert.Empty(failures);
        Assert.Equal("20", worker.getGeneralParams()[3]);
        Assert.Equal("4096", worker.getGeneralParams()[13]);
        Assert.Equal(5, worker.getNumberOfDB());
        Assert.Equal(4, worker.ServicesList.Count);
        Assert.True(worker.ServicesStatus);
    }

    [Fact]
    public void UnknownMachineAndWrongPasswordRaiseConnFail()
    {
        var failures = new List<string>();
        // NOSUCHHOST has no machine file and so fails as an unreachable RPC server, while the
        // wrong password fails with access denied; each failure leaves status false and adds one
        // entry, in this order.
        Assert.False(Collect("NOSUCHHOST", "", "monitor", "Pr0d!pass", failures).status);
        Assert.False(Collect("SQLPROD01", "", "monitor", "wrong", failures).status);
        Assert.StartsWith("NOSUCHHOST: The RPC server is unavailable", failures[0]);
        Assert.StartsWith("SQLPROD01: Access is denied", failures[1]);
    }
}
