using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SQLServerMonitor;

/// <summary>
/// Drives the program's forms as a user would, on the test's own thread: it reads and calls their
/// private members, pumps their messages, and answers each message box, keeping its text.
/// </summary>
static class FormDriver
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static readonly string Home = Application.StartupPath;
    public static readonly string SettingsFile = Path.Combine(Home, "sd.sdf");

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, All).GetValue(owner);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        return owner.GetType().GetMethod(method, All).Invoke(owner, args);
    }

    /// <summary>Calls a control's event handler as its click would.</summary>
    public static void Click(object owner, string handler)
    {
        Call(owner, handler, owner, EventArgs.Empty);
    }

    public static void Type(object owner, string textBox, string text)
    {
        Get<TextBox>(owner, textBox).Text = text;
    }

    public static void PumpUntil(Func<bool> condition, int seconds = 60)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed.TotalSeconds > seconds)
                throw new TimeoutException("the form did not get there in " + seconds + " s");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Closes each message box the program opens on this thread, keeping what it said; with OK, its
    /// OK button closes it.
    /// </summary>
    public static List<string> AnswerMessages(DialogResult answer = DialogResult.Cancel)
    {
        // an earlier test's answerer would take this test's boxes
        if (answerer != null) answerer.Dispose();
        var said = new List<string>();
        var answered = new HashSet<Form>();
        var timer = answerer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            // the newest box first: one opened while another waits is the one on top
            Form box = OpenForms().LastOrDefault(open => open is CustomMessageBox && !answered.Contains(open));
            if (box == null) return;
            answered.Add(box);
            said.Add(Get<Label>(box, "MessageLabel").Text);
            if (answer == DialogResult.OK) Get<Button>(box, "MessageOKButton").PerformClick();
            else box.Close();
        };
        timer.Start();
        return said;
    }

    static System.Windows.Forms.Timer answerer;

    static IEnumerable<Form> OpenForms()
    {
        foreach (Form open in Application.OpenForms)
            yield return open;
    }

    /// <summary>
    /// A main window as Program starts it (its static flags back at their start), shown and
    /// loaded; the settings file beside the program first holds the given lines, or none.
    /// </summary>
    public static SQLMonitor Start(params string[] settings)
    {
        if (settings.Length == 0) File.Delete(SettingsFile);
        else File.WriteAllLines(SettingsFile, settings);
        SQLMonitor.submitFlag = SQLMonitor.clicked = SQLMonitor.refreshFlag = SQLMonitor.successCounter = SQLMonitor.nullAlready = 0;
        var monitor = new SQLMonitor();
        monitor.Show();
        Application.DoEvents();
        return monitor;
    }

    /// <summary>Waits until every server thread the form started has ended and its work is shown.</summary>
    public static void WaitForServers(SQLMonitor monitor)
    {
        PumpUntil(() => Idle(Get<Thread>(monitor, "connectThread1")) && Idle(Get<Thread>(monitor, "connectThread2")));
        Application.DoEvents();
    }

    static bool Idle(Thread thread)
    {
        return thread == null || !thread.IsAlive;
    }

    /// <summary>Fills the settings page with both machine files' servers and their credentials.</summary>
    public static void FillBothServers(SQLMonitor monitor)
    {
        Type(monitor, "Server1MachineNameValue", "SQLPROD01");
        Type(monitor, "Server1InstanceNameValue", "");
        Type(monitor, "Server1UserNameValue", "monitor");
        Type(monitor, "Server1PasswordValue", "Pr0d!pass");
        Type(monitor, "Server2MachineNameValue", "SQLDEV02");
        Type(monitor, "Server2InstanceNameValue", "SQLEXPRESS");
        Type(monitor, "Server2UserNameValue", "dbadmin");
        Type(monitor, "Server2PasswordValue", "Dev#2014");
    }

    /// <summary>Closes a main window once its threads are done, as its close button does.</summary>
    public static void Close(SQLMonitor monitor)
    {
        WaitForServers(monitor);
        Click(monitor, "CloseButtonPictBox_Click");
        monitor.Dispose();
        Application.DoEvents();
    }
}
