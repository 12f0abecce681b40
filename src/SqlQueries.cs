 /*
  * Turns a SQL Server service or instance name into fifteen WMI query strings covering the
  * operating system, processors, disks, network interfaces, services and the instance's own
  * performance counter classes. getQueries first normalizes the name, then derives the service
  * name and counter class names used inside the queries. It writes every query into the same
  * public array and returns that array. Callers pick queries by fixed index, and each call
  * overwrites the array and sqlInstance_FullName left by the previous call.
  */
 using System;

namespace SQLServerMonitor
{
    class SqlQueries
    {
        /// <summary>
        /// Positions 0 to 14 are fixed, and a caller holding this array sees it change on every
        /// getQueries call.
        /// </summary>
        public String[] queries = new String[15];
        private String sqlInstanceName = "SERVER";
        private String serviceName;
        private String counterProvider;
        private String counterPrefix;
        /// <summary>
        /// Set by getQueries to "MSSQLSERVER (Default)" for the default instance, and to the bare
        /// instance name otherwise.
        /// </summary>
        public String sqlInstance_FullName;
        /// <summary>
        /// A null instance throws at the first StartsWith call, so callers must pass a string.
        /// </summary>
        public String[] getQueries(String instance)
        {

            // Strips a leading service prefix: "MSSQL$SALES" becomes "SALES" and "MSSQLSERVER"
            // becomes "SERVER". The "MSSQL$" test must come first because that prefix also starts
            // with "MSSQL", and matching ignores case.
            if(instance.StartsWith("MSSQL", StringComparison.OrdinalIgnoreCase))
            {
                if (instance.StartsWith("MSSQL$", StringComparison.OrdinalIgnoreCase))
                {
                    instance = instance.Substring(6);
                }
                else instance = instance.Substring(5);
            }
            // An empty name, or "Default" in any case, is treated as the default instance, whose
            // name is SERVER.
            if (!String.Equals(instance, "", StringComparison.OrdinalIgnoreCase) && !String.Equals(instance, "Default", StringComparison.OrdinalIgnoreCase))
            {
                sqlInstanceName = instance;
            }
            else
            {
                sqlInstanceName = "SERVER";
            }
           
            bool isDefaultInstance = String.Equals(sqlInstanceName, "SERVER", StringComparison.OrdinalIgnoreCase);
            // For the default instance, the service is 'MSSQLSERVER' and the counter classes are
            // named like Win32_PerfFormattedData_MSSQLSERVER_SQLServerDatabases.
            if (isDefaultInstance)
            {
                serviceName = "'MSSQL" + sqlInstanceName + "'";
                counterPrefix = "SQLServer"; //It's default sql instance. 
                sqlInstance_FullName = "MSSQL"+sqlInstanceName+" (Default)";
            }
            else
            {
                // Backslashes and single quotes are escaped for the quoted WQL string literal. For
                // "SALES" this gives the service 'MSSQL$SALES' and classes like
                // Win32_PerfFormattedData_MSSQLSALES_MSSQLSALESDatabases.
                serviceName = "'MSSQL$" + sqlInstanceName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                counterPrefix = "MSSQL" + sqlInstanceName;
                sqlInstance_FullName = sqlInstanceName;
            }
            counterProvider = "MSSQL" + sqlInstanceName;


                    // Queries 0 to 3 and 13 do not depend on the instance; only 4 to 12 use the
                    // derived names.
                    queries[0] = "Select  *    from    Win32_OperatingSystem";
                    queries[1] = "Select  *    from    Win32_Processor";
                    queries[2] = "Select  *    from    Win32_LogicalDisk Where DriveType=3";
                    queries[3] = "Select  *    from    Win32_PerfFormattedData_PerfDisk_LogicalDisk Where Name = '_Total'";
                    queries[4] = "Select Name  from    Win32_PerfFormattedData_"+counterProvider+"_"+counterPrefix+"Databases";
                    queries[5] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "Databases where Name != '_Total'";
                    queries[6] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "BufferManager";
                    queries[7] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "MemoryManager";
                    queries[8] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "Locks where Name = '_Total'";
                    queries[9] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "Latches";
                    queries[10] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "GeneralStatistics";
                    queries[11] = "Select  *    from    Win32_PerfFormattedData_" + counterProvider + "_" + counterPrefix + "SQLStatistics";
                    queries[12] = "Select  *    from    Win32_Service where Name = " + serviceName;
                    queries[13] = "Select  *    from    Win32_PerfFormattedData_Tcpip_NetworkInterface";
                    // The LIKE pattern with "%" on both sides matches every service whose name
                    // contains sql, whichever instance was passed in.
                    queries[14] = "Select  *    from    Win32_Service where name like '%sql%'"; //To get the all SQL Instaces
            return queries;
        }


    }
}
