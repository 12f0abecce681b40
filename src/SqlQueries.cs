 using System;

namespace SQLServerMonitor
{
    /// <summary>
    /// Builds the fixed set of WMI queries for one server instance. Each index always holds the
    /// same kind of query.
    /// </summary>
    class SqlQueries
    {
        /// <summary>
        /// The same array is refilled and returned on every call, so an earlier result changes when
        /// getQueries runs again.
        /// </summary>
        public String[] queries = new String[15];
        private String sqlInstaceName = "SERVER";
        private String sqlInstace;
        private String queryFirstName;
        private String querySecondName;
        public String sqlInstance_FullName;
        public String[] getQueries(String instance)
        {

            // Strips the service prefix, so "MSSQL$SQLEXPRESS" gives "SQLEXPRESS" and
            // "MSSQLSERVER" gives "SERVER". A null instance throws here.
            if(instance.StartsWith("MSSQL", StringComparison.OrdinalIgnoreCase))
            {
                if (instance.StartsWith("MSSQL$", StringComparison.OrdinalIgnoreCase))
                {
                    instance = instance.Substring(6);
                }
                else instance = instance.Substring(5);
            }
            // An empty name or "Default" means the default instance.
            if (!String.Equals(instance, "", StringComparison.OrdinalIgnoreCase) && !String.Equals(instance, "Default", StringComparison.OrdinalIgnoreCase))
            {
                sqlInstaceName = instance;
            }
            else
            {
                sqlInstaceName = "SERVER";
            }
           
            bool defaultOrNamed = String.Equals(sqlInstaceName, "SERVER", StringComparison.OrdinalIgnoreCase);
            // The default instance uses service 'MSSQLSERVER' and classes such as
            // Win32_PerfFormattedData_MSSQLSERVER_SQLServerDatabases. A named instance SQLEXPRESS
            // uses 'MSSQL$SQLEXPRESS' and
            // Win32_PerfFormattedData_MSSQLSQLEXPRESS_MSSQLSQLEXPRESSDatabases.
            if (defaultOrNamed == true)
            {
                sqlInstace = "'MSSQL" + sqlInstaceName + "'";
                querySecondName = "SQLServer"; //It's default sql instance. 
                sqlInstance_FullName = "MSSQL"+sqlInstaceName+" (Default)";
            }
            else
            {
                // Backslash and quote are escaped so the name stays a single quoted WQL string
                // literal.
                sqlInstace = "'MSSQL$" + sqlInstaceName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                querySecondName = "MSSQL" + sqlInstaceName;
                sqlInstance_FullName = sqlInstaceName;
            }
            queryFirstName = "MSSQL" + sqlInstaceName;


                    queries[0] = "Select  *    from    Win32_OperatingSystem";
                    queries[1] = "Select  *    from    Win32_Processor";
                    queries[2] = "Select  *    from    Win32_LogicalDisk Where DriveType=3";
                    queries[3] = "Select  *    from    Win32_PerfFormattedData_PerfDisk_LogicalDisk Where Name = '_Total'";
                    queries[4] = "Select Name  from    Win32_PerfFormattedData_"+queryFirstName+"_"+querySecondName+"Databases";
                    queries[5] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "Databases where Name != '_Total'";
                    queries[6] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "BufferManager";
                    queries[7] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "MemoryManager";
                    queries[8] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "Locks where Name = '_Total'";
                    queries[9] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "Latches";
                    queries[10] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "GeneralStatistics";
                    queries[11] = "Select  *    from    Win32_PerfFormattedData_" + queryFirstName + "_" + querySecondName + "SQLStatistics";
                    queries[12] = "Select  *    from    Win32_Service where Name = " + sqlInstace;
                    queries[13] = "Select  *    from    Win32_PerfFormattedData_Tcpip_NetworkInterface";
                    queries[14] = "Select  *    from    Win32_Service where name like '%sql%'"; //To get the all SQL Instaces
            return queries;
        }


    }
}
