/*
 * Builds Sql_Health_Monitor_Report for a server loaded from SavedSettings and checks its two
 * outputs. The saved PDF is read back through PdfText, where each drawn string becomes one line.
 * For printing, the PrintPage handler is called until it stops asking for more pages.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using SQLServerMonitor;
using Xunit;

public class ReportTests
{
    [Fact]
    public void TheSelectedServersReportIsSavedAsAPdfWithItsFigures()
    {
        var monitor = FormDriver.Start(MonitorFormTests.SavedSettings);
        FormDriver.WaitForServers(monitor);
        // the first server, whose figures are not the last ones read
        monitor.MainTreeView.SelectedNode = monitor.MainTreeView.Nodes[0].Nodes[0];
        var report = new Sql_Health_Monitor_Report(monitor);
        // Given true, ReportForServer writes the report to a file and returns its path.
        string saved = report.ReportForServer(true);
        try
        {
            Assert.EndsWith(".pdf", saved);
            var pages = PdfText.Pages(saved);
            Assert.Equal(2, pages.Count);
            // A server saved with no instance is shown with DEFAULT in brackets.
            Assert.Contains("SQLPROD01(DEFAULT)\n", pages[0]);
            // Each figure is drawn as separate strings, label, value and then unit, so they come
            // back as consecutive lines.
            Assert.Contains("Server Name\nsqlprod01\nOperating System\nMicrosoft Windows Server 2012 R2 Standard\nIP Address\nNA\n" +
                            "SQL Server Version\nMicrosoft SQL Server 2012\nCPU Utilization\n85\n%\nMemory Utilization\n75\n%\n", pages[0]);
            Assert.Contains("Free Disk Space\n275\nGB\nTotal Disk Space\n500\nGB\n", pages[0]);
            Assert.Contains("Active Database Connections\n48\nnos.\n", pages[0]);
            Assert.Contains("Deadlocks / sec\n2\nnos.\n", pages[0]);
            Assert.Contains("SQLSERVERAGENT\nSQL Server Agent (MSSQLSERVER)\nRunning\n", pages[1]);
            // One database row, with its name followed by its figures in column order.
            Assert.Contains("SalesDB\n7\n5120\n68\n92\n145\n", pages[1]);
        }
        finally
        {
            // The PDF is deleted and the form closed even when an assertion fails.
            File.Delete(saved);
            FormDriver.Close(monitor);
        }
    }

    [Fact]
    public void APrintedReportAsksForEveryPageItsRowsFill()
    {
        var monitor = FormDriver.Start(MonitorFormTests.SavedSettings);
        FormDriver.WaitForServers(monitor);
        // a server with 72 databases: each printed page after the first starts 20 mm down, so the
        // rows that fill three pages on the screen take four printed pages
        monitor.Sql1Hash["DBCount"] = 73;
        monitor.MainTreeView.SelectedNode = monitor.MainTreeView.Nodes[0].Nodes[0];
        var report = new Sql_Health_Monitor_Report(monitor);
        // The bitmap stands in for a screen surface tall enough to draw the whole report.
        var sheet = new Bitmap(827, 1700);
        using (var screen = Graphics.FromImage(sheet))
            report.Render(PdfSharp.Drawing.XGraphics.FromGraphics(screen, new PdfSharp.Drawing.XSize(800, 1700)));
        Assert.Equal(3, report.noOfPages);

        int printed = 0;
        var page = new PrintPageEventArgs(Graphics.FromImage(sheet), Rectangle.Empty, Rectangle.Empty, new PageSettings());
        do
        {
            // HasMorePages is reset before every call, so only the handler can ask for another
            // page.
            page.HasMorePages = false;
            FormDriver.Call(report, "pd_PrintPage", report, page);
            printed++;
        } while (page.HasMorePages && printed < 10);
        Assert.Equal(4, printed);
        FormDriver.Close(monitor);
    }
}
