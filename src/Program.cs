/*
 * Entry point that enables visual styles, allows only one running copy through a named system
 * mutex, and opens the SQLMonitor form while that mutex is held.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SQLServerMonitor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
             
            Assembly currentlyExecutingAssembly = Assembly.GetExecutingAssembly();
            // The mutex name is "Global\" plus the assembly's GuidAttribute value, so a second
            // launch finds the same mutex even from another session; indexing [0] throws if the
            // assembly has no GuidAttribute.
            Mutex singleCopyMutex = new Mutex(false, "Global\\" + ((GuidAttribute)currentlyExecutingAssembly.GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value);
            try
            {
                // A zero timeout checks ownership without blocking; false means another instance
                // owns it.
                if (!singleCopyMutex.WaitOne(0, false))
                {
                    MessageBox.Show("WelreRel Free SQL Health Monitor is already running");
                    return;
                }
                GC.Collect();
                Application.Run(new SQLMonitor());
            }
            finally
            {
                if(singleCopyMutex != null) singleCopyMutex.Dispose();
            }
        }
    }
}
