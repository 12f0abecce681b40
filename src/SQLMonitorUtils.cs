using System.Windows.Forms;

namespace SQLServerMonitor
{
    /// <summary>
    /// The folder the program runs from; the form loads its Images from under it.
    /// </summary>
    class SQLMonitorUtils
    {
        public static string programFolder = Application.StartupPath;
    }
}
