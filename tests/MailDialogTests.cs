/*
 * Tests the pingEmail dialog against an SMTP server the test runs on loopback. Listener accepts
 * one connection on a free port, answers each command and keeps the lines sent after DATA, so the
 * test can check the headers and the Base64 attachment. FormDriver.AnswerMessages is started
 * before any click so that each message box the dialog opens is closed and its text kept. The
 * second test uses a port that nothing listens on and an empty recipient, and checks that neither
 * one writes mail.sdf.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SQLServerMonitor;
using Xunit;

public class MailDialogTests
{
    static readonly string ValuesFile = Path.Combine(FormDriver.Home, "mail.sdf");

    /// <summary>An SMTP server of the test's own on loopback: it takes one message and keeps it.</summary>
    sealed class Listener
    {
        /// <summary>
        /// Port 0 makes the system pick a free port, which the constructor reads back into Port.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly StringBuilder Received = new StringBuilder();
        readonly Thread serving;

        public readonly int Port;

        public Listener()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            serving = new Thread(Serve) { IsBackground = true };
            serving.Start();
        }

        void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 loopback");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.ToUpperInvariant();
                    // After DATA every line up to the lone "." is the message itself; any other
                    // command, such as HELO or MAIL FROM, just gets 250.
                    if (command.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            Received.AppendLine(line);
                        writer.WriteLine("250 kept");
                    }
                    else if (command.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else writer.WriteLine("250 ok");
                }
            }
            // Once its single client is done the listener stops, so it never takes a second
            // connection.
            listener.Stop();
        }

        /// <summary>
        /// Waits at most 10 s for the client to quit, so that Received is complete before the test
        /// reads it.
        /// </summary>
        public void Wait() { serving.Join(10000); }
    }

    static pingEmail Dialog(int port, string report)
    {
        var mail = new pingEmail();
        mail.addAttachments(report);
        FormDriver.Type(mail, "SmtpServerValue", "127.0.0.1");
        FormDriver.Type(mail, "SmtpPortValue", port.ToString());
        FormDriver.Type(mail, "FromValue", "monitor@example.test");
        FormDriver.Type(mail, "ToValue", "dba@example.test");
        FormDriver.Type(mail, "SubjectValue", "SQLPROD01 health");
        FormDriver.Type(mail, "MessageValue", "Report attached.");
        return mail;
    }

    [Fact]
    public void SendMailsTheReportAndKeepsTheFieldsForNextTime()
    {
        // Deleting the values file first keeps fields saved by an earlier run from being read back
        // as this run's.
        File.Delete(ValuesFile);
        string report = Path.Combine(Path.GetTempPath(), "SQLPROD01(DEFAULT)_report.pdf");
        File.WriteAllText(report, "%PDF-1.7 the report");
        var server = new Listener();
        var said = FormDriver.AnswerMessages();
        var mail = Dialog(server.Port, report);
        mail.Show();
        FormDriver.Click(mail, "MailSendButton_Click");
        // The dialog's only message, the one that says the report was sent, shows that sending has
        // finished.
        FormDriver.PumpUntil(() => said.Count == 1);
        server.Wait();

        Assert.Equal("Report sent to dba@example.test", said[0]);
        string message = server.Received.ToString();
        Assert.Contains("From: monitor@example.test", message);
        Assert.Contains("To: dba@example.test", message);
        Assert.Contains("Subject: SQLPROD01 health", message);
        Assert.Contains("filename=\"SQLPROD01(DEFAULT)_report.pdf\"", message);
        Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(report)), message);
        Assert.False(mail.Visible);

        // A new dialog reading the values file shows that the fields typed for the sent mail were
        // saved.
        var next = new pingEmail();
        next.readValuesFromFile();
        Assert.Equal("127.0.0.1", FormDriver.Get<System.Windows.Forms.TextBox>(next, "SmtpServerValue").Text);
        Assert.Equal(server.Port.ToString(), FormDriver.Get<System.Windows.Forms.TextBox>(next, "SmtpPortValue").Text);
        Assert.Equal("SQLPROD01 health", FormDriver.Get<System.Windows.Forms.TextBox>(next, "SubjectValue").Text);
        File.Delete(ValuesFile);
        File.Delete(report);
    }

    [Fact]
    public void AnAbsentServerOrEmptyRecipientIsToldAndNothingIsKept()
    {
        File.Delete(ValuesFile);
        // The port is taken and then released at once, so a connection to it is refused.
        var unused = new TcpListener(IPAddress.Loopback, 0);
        unused.Start();
        int port = ((IPEndPoint)unused.LocalEndpoint).Port;
        unused.Stop();
        string report = Path.GetTempFileName();
        var said = FormDriver.AnswerMessages();
        var mail = Dialog(port, report);
        FormDriver.Click(mail, "MailSendButton_Click");
        // The first click fails against the closed port; the second, with the recipient now empty,
        // fails on the check of its fields.
        FormDriver.Type(mail, "ToValue", "");
        FormDriver.Click(mail, "MailSendButton_Click");
        FormDriver.PumpUntil(() => said.Count == 2);

        Assert.Contains("Connection refused", said[0]);
        Assert.Equal("Enter the SMTP Server and the recipient", said[1]);
        Assert.False(File.Exists(ValuesFile));
        var fresh = new pingEmail();
        fresh.readValuesFromFile();
        Assert.Equal("", FormDriver.Get<System.Windows.Forms.TextBox>(fresh, "SmtpServerValue").Text);
        File.Delete(report);
    }
}
