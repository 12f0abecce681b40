/*
 * Collects a snapshot of a Windows machine and its SQL Server instance over WMI, and keeps the
 * results in public string arrays that callers read through the getter methods. StartWorking
 * drives everything. It resets the per-run counters, fetches the query list for the instance,
 * connects through ConnectToScope, and on a first load (SQLMonitor.refreshFlag 0) starts
 * FindSQLVersion on a second thread that reads registry keys through StdRegProv. It then runs each
 * query in index order and routes every returned object through a switch keyed on the query index:
 * query 4 sizes the table that query 5 fills, and query 12 waits for the registry thread. After
 * the loop, doCalculations converts units and derives percentages, and the connSucc, connFail and
 * updateMsg events report the outcome using the values that setMachineName and setUserCredentials
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Management;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;

namespace SQLServerMonitor
{
    /// <summary>
    /// Holds both the connection settings and every collected value as public fields, so one
    /// instance stands for one target machine. StartWorking writes these fields while
    /// FindSQLVersion may run on another thread, and the values are complete when connSucc fires.
    /// </summary>
    class CoreDBdetails
    {
        //read from SQLQueries class
        public String[] query = new String[14];
        /// <summary>
        /// Set to 1 once the first processor that reports a load has been recorded in query 1, so
        /// later processors in the same run are skipped. StartWorking resets it to 0.
        /// </summary>
        public int cpuEntered = 0;

        //intialize counter
        public bool ServicesStatus = true;
        
        /// <summary>
        /// One Hashtable per service whose display name begins with "SQL", with the keys
        /// DisplayName, Name and State, filled by query 14. StartWorking replaces the list on each
        /// run so services do not pile up across refreshes.
        /// </summary>
        public List<Hashtable> ServicesList= new List<Hashtable>();
        public String err = "";
        /// <summary>
        /// Trimmed target host. It is compared with the local computer name, "Localhost" and the IP
        /// addresses of both to choose between a local and a remote WMI scope.
        /// </summary>
        public String MachineName = null;
        /// <summary>
        /// An empty value is turned into null before connecting; when set, it becomes the
        /// NTLMDomain authority of the connection options.
        /// </summary>
        public String DomainName = null;
        /// <summary>
        /// A null or empty value leads to null credentials in ConnectionOptions, which means the
        /// current Windows account is used.
        /// </summary>
        public String UserName = null;
        /// <summary>
        /// Kept exactly as passed to setUserCredentials; an empty value becomes null before
        /// connecting.
        /// </summary>
        public String Password = null;
        public String message = null;
        /// <summary>
        /// Passed to SqlQueries.getQueries, which returns the query list used for this instance.
        /// </summary>
        public String InstanceName = null;
        /// <summary>
        /// Set to 1 by doCalculations when at least one SQL Server counter query returned data,
        /// otherwise 0; read by IsSqlServerInstalled.
        /// </summary>
        public int sqlServerInstalled = 0; 
        /// <summary>
        /// Major version numbers as strings, from "8" to "12", one for each SQL Server client tools
        /// key that FindSQLVersion finds. Query 12 maps the service version to a product name only
        /// when that number is in this list. StartWorking does not clear it between runs.
        /// </summary>
        public List<String> sqlVersionsAvailable = new List<string>();
        /// <summary>
        /// The root\cimv2 connection made by ConnectToScope and shared by every query in
        /// StartWorking; FindSQLVersion opens its own root\default scope instead.
        /// </summary>
        public ManagementScope scope = null;
        /// <summary>
        /// True after a run has finished all queries and calculations, false when the connection
        /// failed.
        /// </summary>
        public bool status = false;

        /// <summary>
        /// Number of objects returned by query 4. It sizes the rows of DBParams before query 5
        /// runs, and getNumberOfDB returns it.
        /// </summary>
        public int dbcounter;
        /// <summary>
        /// Product name written first by FindSQLVersion from the registry. Query 12 may then
        /// overwrite it from the service path, and doCalculations clears it when no SQL counter
        /// query returned data.
        /// </summary>
        public string sqlVersion;
        /// <summary>
        /// Created anew on each run. getSqlInstanceName reads its full instance name, so that
        /// getter only works after StartWorking has started.
        /// </summary>
        public SqlQueries sqlQ;

        //initialize parameters - class
        public String[] generalParams = new String[15];
        /// <summary>
        /// Buffer manager values from query 6 in slots 0 to 7; doCalculations copies slot 0, the
        /// cache hit ratio, into slot 8.
        /// </summary>
        public String[] bufferParams = new String[9];
        /// <summary>
        /// Memory manager values from query 7 in slots 0 to 5. doCalculations turns slots 0, 1, 4
        /// and 5 from KB into MB and leaves slots 2 and 3 in KB.
        /// </summary>
        public String[] memoryParams = new String[7];
        /// <summary>
        /// Slots 0 and 1 come from the lock query 8, and slots 2 and 3 from the latch query 9.
        /// </summary>
        public String[] lockParams = new String[4];
        /// <summary>
        /// Slots 0 to 2 come from the general statistics query 10, and slots 3 to 5 from the SQL
        /// statistics query 11.
        /// </summary>
        public String[] statParams = new String[7];
        /// <summary>
        /// One row per database with eight columns: name, active transactions, data file size in
        /// MB, percent log used, log cache hit ratio, its base, transactions per second, and a copy
        /// of column 4. It is null until query 5 is reached and is allocated again on each run.
        /// </summary>
        public String[,] DBParams = null;

        // For checking if query present in the server, if not present remove grid and graphs
        public int enterDB = 0;
        /// <summary>
        /// These flags, like enterDB, are set to 1 when their query returns at least one object.
        /// doCalculations treats any of them being 1 as proof that SQL Server is present.
        /// </summary>
        public int enterBuffer = 0;
        public int enterLock = 0;
        public int enterMemory = 0;
        public int enterStatistics = 0;
        /// <summary>
        /// Set after the first network interface in query 13, so only that interface's traffic is
        /// recorded; StartWorking resets it to 0 on each run.
        /// </summary>
        public int enteredNetwork = 0;
        /// <summary>
        /// Major version parsed from the SQL Server service's executable path in query 12, for
        /// example 11 from a folder named MSSQL11.MSSQLSERVER.
        /// </summary>
        public int serviceMajorVersion = 0;


        /// <summary>
        /// Runs FindSQLVersion during a first load. StartWorking joins it before query 12 and again
        /// after the loop; the second join returns at once if the thread has already ended.
        /// </summary>
        Thread sqlversionThread = null;

        //intialize default constructor
        public CoreDBdetails()
        {
        }

        //set machine name
        public void setMachineName(String mac, String dom, String Instance)
        {
            // Each value is trimmed at both ends; a null argument throws here, because Trim is
            // called on it.
            MachineName = mac.TrimStart().TrimEnd();
            DomainName = dom.TrimStart().TrimEnd();
            InstanceName = Instance.TrimStart().TrimEnd();
        }

        //set username and passowrd
        public void setUserCredentials(String user, String pwd)
        {
            // Only the user name is trimmed; spaces in the password are kept.
            UserName = user.TrimStart().TrimEnd();
            Password = pwd;
        }

        /// <summary>
        /// Builds the root\cimv2 scope for MachineName and connects it. On failure it reports
        /// through updateMsg and connFail, keeps the calling thread asleep for three seconds while
        /// the message shows, clears the message and returns false.
        /// </summary>
        public bool ConnectToScope()
        {
            try
            {
                updateMsg("Initializing Connection to " + MachineName + "...");

                // Empty settings are turned into null, because null user and password in
                // ConnectionOptions mean the current account, and a null authority means the
                // default one.
                if (UserName == String.Empty)
                {
                    //give current username and password
                    UserName = null;
                }
                if (Password == String.Empty)
                {
                    Password = null;
                }
                if (DomainName == String.Empty)
                {
                    DomainName = null;
                }

                ConnectionOptions options = new ConnectionOptions();
                options.Username = UserName;
                options.Password = Password;

                if (DomainName != null)
                {
                    // The authority takes the form NTLMDomain followed by the domain, so a domain
                    // named WORK gives NTLMDomain:WORK.
                    options.Authority = "NTLMDomain:" + DomainName;
                }
                else
                {
                    options.Authority = null;
                }

                // The machine counts as local when its name equals, case-insensitively, the
                // computer name, "Localhost", or the IP address of either. For example,
                // "LOCALHOST" matches.
                if (String.Compare(MachineName, SystemInformation.ComputerName, true) == 0 || String.Compare(MachineName, "Localhost", true) == 0 || String.Compare(MachineName, ConversionUtil.getIpAddress(SystemInformation.ComputerName), true) == 0 || String.Compare(MachineName, ConversionUtil.getIpAddress("Localhost"), true) == 0)
                {
                    // The local scope is built without the options, so the supplied credentials
                    // are not used for a local connection.
                    scope = new ManagementScope(@"\root\cimv2");
                }
                else
                {
                    // A remote path has the form \\host\root\cimv2, for example \\db01\root\cimv2,
                    // and carries the credentials.
                    scope = new ManagementScope(@"\\" + MachineName + @"\root\cimv2", options);
                }



                // Connect is where a bad host, credentials or authority surface as an exception,
                // handled by the catch blocks below.
                scope.Connect();
            }
            catch(ThreadAbortException)
    {
    }
            catch (Exception e)
            {
                // The runtime raises ThreadAbortException again at the end of the catch above, so
                // an abort still ends the thread instead of reaching return true. Here refreshFlag
                // only chooses between the "Connection" and "Refresh" wording; both paths raise
                // connFail with the exception text.
                if (SQLMonitor.refreshFlag == 0 )
                {
                    updateMsg("Connection Failed : " + MachineName);
                    connFail(e.Message.ToString(), MachineName);   
                    // The sleep keeps the failure message visible for three seconds on this worker
                    // thread before it is cleared.
                    Thread.Sleep(3000);
                    updateMsg("");
                }
                else
                {
                    updateMsg("Refresh Failed : " + MachineName);
                    connFail(e.Message.ToString(), MachineName);
                    Thread.Sleep(3000);
                    updateMsg("");
                }

                return false;
            }

            return true;
        }

        //everything begins here
        public void StartWorking()
        {
            // Marks a run as started in the shared SQLMonitor state. The abort handler at the end
            // sets it back to 0, while a failed connection leaves it at 1.
            SQLMonitor.clicked = 1;


            //initialize local variables
            double percentUsage = 0;
            // Disk totals are local and accumulate across all logical disks returned by query 2,
            // so each run sums from zero.
            double totalsize = 0;
            double totalfree = 0;

            // A run counts and collects afresh, also when the same worker runs again.
            dbcounter = 0;
            cpuEntered = 0;
            enteredNetwork = 0;
            ServicesList = new List<Hashtable>();
            ServicesStatus = true;

            //object of SqlQueries type
            sqlQ = new SqlQueries();
            // The query list for this instance replaces the 14-slot array the field starts with.
            // Its length sets how many passes the loop below makes, and the switch fixes what each
            // index means.
            query = sqlQ.getQueries(InstanceName);


            // Next free row of DBParams while query 5 walks the databases.
            int dbQueryCounter = 0;

            // On a failed connection the run ends here with status false, and no query is sent.
            if (!ConnectToScope())
            {
                status = false;
            }
            else
            {
                updateMsg("Connected to " + MachineName);

                ObjectQuery oQuery;
                ManagementObjectSearcher mSearcher;

                try
                {
                    //check SQL version
                    if (SQLMonitor.refreshFlag == 0)
                    {
                        // The registry lookup runs only on a first load; on a refresh,
                        // sqlVersionsAvailable and sqlVersion keep whatever earlier runs left in
                        // them.
                        sqlversionThread = new Thread(new ThreadStart(FindSQLVersion));
                        sqlversionThread.Start();
                    }
                    // Each query index is handled once, in order. An index without a case in the
                    // switch fetches its objects but stores nothing.
                    for (int queryIndex = 0; queryIndex < query.Length; queryIndex++)
                    {
                        //database details need the number of databases counted before
                        if (queryIndex == 5)
                        {
                            // The row count comes from query 4, so 6 databases give a 6-by-8
                            // table. If query 5 returns more rows than query 4 counted, each write
                            // to an extra row throws inside its own try block and is dropped.
                            DBParams = new String[dbcounter, 8];
                        }
                        // query 12 matches the service's version against the ones the registry
                        // thread finds, so that thread ends first
                        if (queryIndex == 12 && SQLMonitor.refreshFlag == 0)
                            sqlversionThread.Join();

                        oQuery = new ObjectQuery(query[queryIndex]);
                        updateMsg("Initializing Retrieving Data from : " + MachineName + "...");

                        try
                        {
                            // Creating the searcher is wrapped, so a failure here skips only this
                            // index.
                            mSearcher = new ManagementObjectSearcher(scope, oQuery);
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        // A refreshFlag of 0 means a first load and any other value a refresh;
                        // here it only changes the wording.
                        if (SQLMonitor.refreshFlag == 0)
                        {
                            updateMsg("Retrieving Data from : " + MachineName + "...");
                        }
                        else
                        {
                            updateMsg("Refreshing Data from : " + MachineName + "...");
                        }

                        try
                        {
                            // For the services query, a result of exactly one service sets
                            // ServicesStatus to false. Get() runs the query here and again for the
                            // foreach, so it is sent twice.
                            if (queryIndex == 14)
                            {
                                if (mSearcher.Get().Count == 1)
                                    ServicesStatus = false;
                            }

                            // Any exception while reading objects, including a missing property in
                            // a case without its own try, is caught below and drops the rest of
                            // this query's objects. Values already stored stay.
                            foreach (ManagementObject mObject in mSearcher.Get())
                            {
                                PropertyDataCollection props = mObject.Properties;

                                switch (queryIndex)
                                {
                                    //operating system
                                    case 0:
                                        // Each property is stored only when WMI reports a value,
                                        // so a missing value leaves whatever an earlier run put in
                                        // that slot.
                                        if (props["Caption"].Value != null)
                                        {
                                            generalParams[0] = props["Caption"].Value.ToString();
                                        }
                                        if (props["FreePhysicalMemory"].Value != null)
                                        {
                                            // FreePhysicalMemory and TotalVisibleMemorySize arrive
                                            // in KB; doCalculations turns them into GB.
                                            generalParams[1] = props["FreePhysicalMemory"].Value.ToString();
                                        }
                                        if (props["TotalVisibleMemorySize"].Value != null)
                                        {
                                            generalParams[2] = props["TotalVisibleMemorySize"].Value.ToString();
                                        }
                                        if (props["CSName"].Value != null)
                                        {
                                            // The machine name reported by the operating system is
                                            // stored in lowercase.
                                            generalParams[12] = props["CSName"].Value.ToString().ToLower();
                                        }
                                        break;

                                    //processor
                                    case 1:
                                        if (props["LoadPercentage"].Value != null)
                                        {
                                            // Only the first processor that reports a load is
                                            // used; on multi-processor machines the others are
                                            // ignored.
                                            if (cpuEntered == 0)
                                            {
                                                percentUsage = Convert.ToDouble(props["LoadPercentage"].Value);
                                                generalParams[3] = percentUsage.ToString();
                                                cpuEntered = 1;
                                            }
                                        }
                                        else
                                        {
                                            if (cpuEntered == 0)
                                            {
                                                // A processor without a load value writes 0 only
                                                // while none has been recorded, and it does not set
                                                // cpuEntered, so a later processor with a value can
                                                // still replace it.
                                                percentUsage = 0;
                                                generalParams[3] = percentUsage.ToString();
                                            }
                                        }
                                        break;

                                    //logical disks
                                    case 2:
                                        if (props["Size"].Value != null)
                                        {
                                            // Sizes in bytes are summed over every disk: disks of
                                            // 100 GB and 400 GB leave 500 GB worth of bytes in
                                            // slot 5, which doCalculations converts to GB. Slot 4
                                            // holds the free-space sum the same way.
                                            totalsize += Convert.ToDouble(props["Size"].Value);
                                            generalParams[5] = totalsize.ToString();
                                        }
                                        if (props["FreeSpace"].Value != null)
                                        {
                                            totalfree += Convert.ToDouble(props["FreeSpace"].Value);
                                            generalParams[4] = totalfree.ToString();
                                        }
                                        break;

                                    //disk IO
                                    case 3:
                                        if (props["DiskReadsPerSec"].Value != null)
                                        {
                                            // Disk reads and writes per second are stored as
                                            // reported, without conversion.
                                            generalParams[6] = props["DiskReadsPerSec"].Value.ToString();
                                        }
                                        if (props["DiskWritesPerSec"].Value != null)
                                        {
                                            generalParams[7] = props["DiskWritesPerSec"].Value.ToString();
                                        }
                                        break;

                                    //number of databases
                                    case 4:
                                        // dbcounter starts at zero on each run.
                                        dbcounter++;
                                        break;

                                    //database details
                                    case 5:
                                        try
                                        {
                                            if (props["Name"].Value != null)
                                            {
                                                // Each property has its own try, so a missing
                                                // counter or an out-of-range row leaves only that
                                                // cell null instead of ending the query.
                                                DBParams[dbQueryCounter, 0] = props["Name"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["ActiveTransactions"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 1] = props["ActiveTransactions"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["DataFilesSizeKB"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 2] = props["DataFilesSizeKB"].Value.ToString();
                                                // The data file size is converted from the reported
                                                // KB and stored in MB.
                                                DBParams[dbQueryCounter, 2] = ConversionUtil.ConvertKBtoMB(DBParams[dbQueryCounter, 2]);
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["PercentLogUsed"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 3] = props["PercentLogUsed"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["LogCacheHitRatio"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 4] = props["LogCacheHitRatio"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["LogCacheHitRatio_Base"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 5] = props["LogCacheHitRatio_Base"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["TransactionsPersec"].Value != null)
                                            {
                                                DBParams[dbQueryCounter, 6] = props["TransactionsPersec"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (DBParams[dbQueryCounter, 4] != null)
                                            {
                                                // Column 7 gets the same log cache hit ratio as
                                                // column 4 and stays null when column 4 is null.
                                                DBParams[dbQueryCounter, 7] = DBParams[dbQueryCounter, 4];
                                            }
                                        }
                                        catch { }
                                        // The row index moves on even when every write above
                                        // failed, so rows follow the order of the returned
                                        // objects.
                                        dbQueryCounter++;
                                        enterDB = 1;
                                        break;

                                    //buffer manager
                                    case 6:
                                        try
                                        {
                                            // Each buffer counter is read in its own try, so a
                                            // counter missing on this server leaves only its slot
                                            // null.
                                            if (props["Buffercachehitratio"].Value != null)
                                            {
                                                bufferParams[0] = props["Buffercachehitratio"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["Buffercachehitratio_Base"].Value != null)
                                            {
                                                bufferParams[1] = props["Buffercachehitratio_Base"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["CheckpointpagesPersec"].Value != null)
                                            {
                                                bufferParams[2] = props["CheckpointpagesPersec"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["LazywritesPersec"].Value != null)
                                            {
                                                bufferParams[3] = props["LazywritesPersec"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["PagereadsPersec"].Value != null)
                                            {
                                                bufferParams[4] = props["PagereadsPersec"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["PagewritesPersec"].Value != null)
                                            {
                                                bufferParams[5] = props["PagewritesPersec"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["Totalpages"].Value != null)
                                            {
                                                bufferParams[6] = props["Totalpages"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        try
                                        {
                                            if (props["Freepages"].Value != null)
                                            {
                                                bufferParams[7] = props["Freepages"].Value.ToString();
                                            }
                                        }
                                        catch { }
                                        // The flag is set even if every read above failed, because
                                        // it records that the query returned an object.
                                        enterBuffer = 1;
                                        break;

                                    //memory manager
                                    case 7:
                                        // Memory values arrive in KB. These reads have no try, so
                                        // a missing property ends query 7 through the outer catch,
                                        // and the slots filled before it are kept.
                                        if (props["GrantedWorkspaceMemoryKB"].Value != null)
                                        {
                                            memoryParams[0] = props["GrantedWorkspaceMemoryKB"].Value.ToString();
                                        }
                                        if (props["MaximumWorkspaceMemoryKB"].Value != null)
                                        {
                                            memoryParams[1] = props["MaximumWorkspaceMemoryKB"].Value.ToString();
                                        }
                                        if (props["OptimizerMemoryKB"].Value != null)
                                        {
                                            memoryParams[2] = props["OptimizerMemoryKB"].Value.ToString();
                                        }
                                        if (props["SQLCacheMemoryKB"].Value != null)
                                        {
                                            memoryParams[3] = props["SQLCacheMemoryKB"].Value.ToString();
                                        }
                                        if (props["TargetServerMemoryKB"].Value != null)
                                        {
                                            memoryParams[4] = props["TargetServerMemoryKB"].Value.ToString();
                                        }
                                        if (props["TotalServerMemoryKB"].Value != null)
                                        {
                                            memoryParams[5] = props["TotalServerMemoryKB"].Value.ToString();
                                        }
                                        enterMemory = 1;
                                        break;

                                    //locks
                                    case 8:
                                        // Locks and latches share lockParams and the enterLock
                                        // flag, so either query returning data counts as lock
                                        // data.
                                        if (props["NumberofDeadlocksPersec"].Value != null)
                                        {
                                            lockParams[0] = props["NumberofDeadlocksPersec"].Value.ToString();
                                        }
                                        if (props["LockWaitsPersec"].Value != null)
                                        {
                                            lockParams[1] = props["LockWaitsPersec"].Value.ToString();
                                        }
                                        enterLock = 1;
                                        break;

                                    //latches
                                    case 9:
                                        if (props["LatchWaitsPersec"].Value != null)
                                        {
                                            lockParams[2] = props["LatchWaitsPersec"].Value.ToString();
                                        }
                                        if (props["AverageLatchWaitTimems"].Value != null)
                                        {
                                            lockParams[3] = props["AverageLatchWaitTimems"].Value.ToString();
                                        }
                                        enterLock = 1;
                                        break;

                                    //general statistics
                                    case 10:
                                        if (props["LogicalConnections"].Value != null)
                                        {
                                            statParams[0] = props["LogicalConnections"].Value.ToString();
                                        }
                                        if (props["LoginsPersec"].Value != null)
                                        {
                                            statParams[1] = props["LoginsPersec"].Value.ToString();
                                        }
                                        if (props["LogoutsPersec"].Value != null)
                                        {
                                            statParams[2] = props["LogoutsPersec"].Value.ToString();
                                        }
                                        enterStatistics = 1;
                                        break;

                                    //SQL statistics
                                    case 11:
                                        // SQL statistics fill the upper half of statParams and
                                        // share the enterStatistics flag with query 10.
                                        if (props["BatchRequestsPersec"].Value != null)
                                        {
                                            statParams[3] = props["BatchRequestsPersec"].Value.ToString();
                                        }
                                        if (props["SQLCompilationsPersec"].Value != null)
                                        {
                                            statParams[4] = props["SQLCompilationsPersec"].Value.ToString();
                                        }
                                        if (props["SQLReCompilationsPersec"].Value != null)
                                        {
                                            statParams[5] = props["SQLReCompilationsPersec"].Value.ToString();
                                        }
                                        enterStatistics = 1;
                                        break;

                                    //SQL server service state and version from its path
                                    case 12:
                                        if (props["State"].Value != null)
                                        {
                                            generalParams[11] = props["State"].Value.ToString();
                                        }
                                        if (props["PathName"].Value != null)
                                        {
                                            // The service path is split at backslashes. A folder
                                            // such as MSSQL11.MSSQLSERVER contains MSSQL and a
                                            // digit, and the two characters after the five-letter
                                            // prefix, "11", become the major version. When several
                                            // parts match, the last one wins.
                                            string[] pathParts = props["PathName"].Value.ToString().Split('\\');
                                            foreach (string part in pathParts)
                                            {
                                                if (part.Contains("MSSQL"))
                                                {
                                                    bool hasDigit = Regex.IsMatch(part, @"\d");
                                                    if (hasDigit)
                                                    {
                                                        // A part such as MSSQL.1 also passes the digit test
                                                        // but gives ".1", which int.Parse rejects. The
                                                        // exception then ends query 12 through the outer
                                                        // catch without setting a version.
                                                        serviceMajorVersion = int.Parse(part.Substring(5, 2));
                                                    }
                                                }
                                            }

                                            // Versions above 12 get a fixed unrecognised label. A
                                            // version of 12 or below overwrites sqlVersion only
                                            // when the registry thread found the same number: 10
                                            // in sqlVersionsAvailable gives the 2008 name, and
                                            // otherwise the registry's own result stays.
                                            if (serviceMajorVersion > 12)
                                            {
                                                sqlVersion = "UnRecognized Version";
                                            }
                                            else
                                            {
                                                foreach (string available in sqlVersionsAvailable)
                                                {
                                                    // The list holds only the strings FindSQLVersion
                                                    // adds, "8" through "12", all of which int.Parse
                                                    // accepts. A duplicate entry only repeats the same
                                                    // assignment.
                                                    if (serviceMajorVersion == int.Parse(available))
                                                    {
                                                        switch (serviceMajorVersion)
                                                        {
                                                            case 12:
                                                                sqlVersion = "Microsoft SQL Server 2014";
                                                                break;
                                                            case 11:
                                                                sqlVersion = "Microsoft SQL Server 2012";
                                                                break;
                                                            case 10:
                                                                sqlVersion = "Microsoft SQL Server 2008";
                                                                break;
                                                            case 9:
                                                                sqlVersion = "Microsoft SQL Server 2005";
                                                                break;
                                                            case 8:
                                                                sqlVersion = "Microsoft SQL Server 2000";
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    //network
                                    case 13:
                                        // Only the first network interface returned is recorded,
                                        // and its bytes per second are stored without conversion.
                                        if (enteredNetwork == 0)
                                        {
                                            if (props["BytesReceivedPerSec"].Value != null)
                                            {
                                                generalParams[13] = props["BytesReceivedPerSec"].Value.ToString();
                                            }
                                            if (props["BytesSentPerSec"].Value != null)
                                            {
                                                generalParams[14] = props["BytesSentPerSec"].Value.ToString();
                                            }
                                            enteredNetwork = 1;
                                        }
                                        break;

                                    //services
                                    case 14:
                                        // DisplayName, Name and State are read without null
                                        // checks; a null value makes ToString throw, which ends
                                        // the services query through the outer catch.
                                        if (props["DisplayName"].Value.ToString().StartsWith("SQL"))
                                        {
                                            Hashtable service = new Hashtable();
                                            service.Add("DisplayName", props["DisplayName"].Value.ToString());
                                            service.Add("Name", props["Name"].Value.ToString());
                                            service.Add("State", props["State"].Value.ToString());
                                            ServicesList.Add(service);
                                        }
                                        // Any service whose name starts with MSSQL or SQLAgent and
                                        // whose state is Stopped, compared case-insensitively,
                                        // sets ServicesStatus to false. Once false, it stays false
                                        // for the rest of the run.
                                        if (props["Name"].Value.ToString().StartsWith("MSSQL") || props["Name"].Value.ToString().StartsWith("SQLAgent"))
                                        {
                                            if (String.Equals(props["State"].Value.ToString(), "Stopped", StringComparison.OrdinalIgnoreCase))
                                            {
                                                ServicesStatus = false;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Waits for the registry thread again in case query 12 was never reached, for
                    // example with a shorter query list, so doCalculations and callers see its
                    // final sqlVersion.
                    if (SQLMonitor.refreshFlag == 0)
                        sqlversionThread.Join();

                    // Calculations run only after every query, because they convert and combine
                    // values from several queries.
                    doCalculations();
                    status = true;
                    if (SQLMonitor.refreshFlag == 0)
                        SQLMonitor.successCounter = 1;

                    // connSucc fires before the success message and its three-second pause, so
                    // subscribers can read the results at once.
                    connSucc();
                    if (SQLMonitor.refreshFlag == 0)
                    {
                        updateMsg("Connection Success : " + MachineName);
                        Thread.Sleep(3000);
                        updateMsg("");
                    }
                    else
                    {
                        updateMsg("Refresh Success : " + MachineName);
                        Thread.Sleep(3000);
                        updateMsg("");
                    }

                }
                catch (ThreadAbortException) { updateMsg(""); SQLMonitor.clicked = 0; }
            }
        }


        //find current version of SQL from the registry of the machine
        public void FindSQLVersion()
        {
            // Checks the SQL Server client tools keys for 110, 120, 100, 90 and 80, in that order.
            // Each key found adds its number to sqlVersionsAvailable and overwrites sqlVersion, so
            // the last one found in that order wins: with both 120 and 100 present, the 2008 name
            // remains.
            String keyName = @"SOFTWARE\Microsoft\Microsoft SQL Server\110\Tools\ClientSetup\CurrentVersion\";
            String valueName = "CurrentVersion";

            ConnectionOptions options = new ConnectionOptions();
            try
            {

                // Repeats ConnectToScope's empty-to-null step on the same shared fields. Both
                // threads only turn empty strings into null, so the two steps give the same result
                // in either order.
                if (UserName == String.Empty)
                {
                    UserName = null;
                }
                if (Password == String.Empty)
                {
                    Password = null;
                }
                if (DomainName == String.Empty)
                {
                    DomainName = null;
                }

                options.Username = UserName;
                options.Password = Password;

                if (DomainName != null)
                {
                    options.Authority = "NTLMDomain:" + DomainName;
                }
                else
                {
                    options.Authority = null;
                }
                ManagementScope scopeReg;
                // Local and remote hosts are told apart as in ConnectToScope, but the namespace is
                // root\default, where StdRegProv is reached.
                if (String.Compare(MachineName, SystemInformation.ComputerName, true) == 0 || String.Compare(MachineName, "Localhost", true) == 0 || String.Compare(MachineName, ConversionUtil.getIpAddress(SystemInformation.ComputerName), true) == 0 || String.Compare(MachineName, ConversionUtil.getIpAddress("Localhost"), true) == 0)
                    scopeReg = new ManagementScope(@"\root\default");
                else
                    scopeReg = new ManagementScope(@"\\" + MachineName + @"\root\default", options);

                try
                {
                    scopeReg.Connect();
                    ObjectGetOptions objectGetOptions = new ObjectGetOptions();

                    // StdRegProv's GetStringValue reads one string value; with no hive given, it
                    // reads under HKEY_LOCAL_MACHINE.
                    ManagementClass managementClass = new ManagementClass(scopeReg,
                        new ManagementPath("StdRegProv"), objectGetOptions);

                    ManagementBaseObject inParams = managementClass.GetMethodParameters("GetStringValue");
                    ManagementBaseObject outParams;

                    InvokeMethodOptions invoke = new InvokeMethodOptions();

                    inParams["sSubKeyName"] = keyName;
                    inParams["sValueName"] = valueName;
                    outParams = managementClass.InvokeMethod("GetStringValue", inParams, invoke);

                    // A missing key or value leaves sValue null. That is the only test made; the
                    // method's return code is not read.
                    if (outParams["sValue"] != null)
                    {
                        sqlVersionsAvailable.Add("11");
                        sqlVersion = "Microsoft SQL Server 2012";
                    }

                    // inParams is reused, so only the key changes and the value name stays
                    // CurrentVersion.
                    keyName = @"SOFTWARE\Microsoft\Microsoft SQL Server\120\Tools\ClientSetup\CurrentVersion\";
                    inParams["sSubKeyName"] = keyName;
                    outParams = managementClass.InvokeMethod("GetStringValue", inParams, invoke);

                    if (outParams["sValue"] != null)
                    {
                        sqlVersionsAvailable.Add("12");
                        sqlVersion = "Microsoft SQL Server 2014";
                    }

                    keyName = @"SOFTWARE\Microsoft\Microsoft SQL Server\100\Tools\ClientSetup\CurrentVersion\";
                    inParams["sSubKeyName"] = keyName;
                    outParams = managementClass.InvokeMethod("GetStringValue", inParams, invoke);

                    if (outParams["sValue"] != null)
                    {
                        sqlVersionsAvailable.Add("10");
                        sqlVersion = "Microsoft SQL Server 2008";
                    }

                    keyName = @"SOFTWARE\Microsoft\Microsoft SQL Server\90\Tools\ClientSetup\CurrentVersion\";
                    inParams["sSubKeyName"] = keyName;
                    outParams = managementClass.InvokeMethod("GetStringValue", inParams, invoke);

                    if (outParams["sValue"] != null)
                    {
                        sqlVersionsAvailable.Add("9");
                        sqlVersion = "Microsoft SQL Server 2005";
                    }

                    keyName = @"SOFTWARE\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup\CurrentVersion\";
                    inParams["sSubKeyName"] = keyName;
                    outParams = managementClass.InvokeMethod("GetStringValue", inParams, invoke);

                    if (outParams["sValue"] != null)
                    {
                        sqlVersionsAvailable.Add("8");
                        sqlVersion = "Microsoft SQL Server 2000";
                    }
                    else if (sqlVersionsAvailable.Count == 0)
                    {
                        // Reached only when the 80 key is missing. With no key found at all,
                        // sqlVersion becomes empty instead of keeping a value from an earlier run.
                        sqlVersion = string.Empty;
                    }
                }
                catch (ManagementException e)
                {
                    // Errors are shown in a message box from this worker thread and the method
                    // returns, leaving any versions found before the error in place.
                    MessageBox.Show(e.Message.ToString());
                }
            }
            catch (Exception ee)
            {
                // Any other failure, such as a rejected connection, also ends in a message box;
                // StartWorking's join still returns once this method ends.
                MessageBox.Show(ee.Message.ToString() + "\nException in getting SQL Version");
            }
        }

        //following functions allows user/consumer to extract parameters
        public string[] getGeneralParams()
        {
            // The getters hand out the arrays themselves, not copies, so a caller sees later runs'
            // changes and can alter the stored values.
            return generalParams;
        }
        public string[,] getDBParams()
        {
            // Null before any run has reached query 5; rows beyond those query 5 filled hold
            // nulls.
            return DBParams;
        }
        public int getNumberOfDB()
        {
            // After a run this equals the row count of the array returned by getDBParams.
            return dbcounter;
        }
        public string[] getBufferParams()
        {
            return bufferParams;
        }
        public string[] getMemoryParams()
        {
            return memoryParams;
        }

        public string[] getLockParams()
        {
            return lockParams;
        }
        public string[] getStatParams()
        {
            return statParams;
        }
        public bool IsSqlServerInstalled()
        {
            if (sqlServerInstalled == 1)
                return true;
            else
                return false;
        }
        public string getSqlVersion()
        {
            return sqlVersion;
        }
        public string getSqlInstanceName()
        {
            // Throws if called before StartWorking, because sqlQ is only created there.
            return sqlQ.sqlInstance_FullName.ToUpper();
        }

        //performs calculations
        public void doCalculations()
        {
            //memory
            if (generalParams[1] != null)
                generalParams[1] = ConversionUtil.ConvertKBtoGB(generalParams[1]);

            // The conversions run before the percentages below, so slots 8 and 9 are computed from
            // GB values, with slots 2 and 5 as totals and slots 1 and 4 as free amounts.
            if (generalParams[2] != null)
                generalParams[2] = ConversionUtil.ConvertKBtoGB(generalParams[2]);

            //disk
            if (generalParams[4] != null)
                generalParams[4] = ConversionUtil.ConvertBytestoGB(generalParams[4]);

            if (generalParams[5] != null)
                generalParams[5] = ConversionUtil.ConvertBytestoGB(generalParams[5]);

          
            //memory
            if ((generalParams[2] != null) && (generalParams[1] != null))
                generalParams[8] = ConversionUtil.UsagepercentCalc(generalParams[2], generalParams[1]);

            //disk
            if ((generalParams[5] != null) && (generalParams[4] != null))
                generalParams[9] = ConversionUtil.UsagepercentCalc(generalParams[5], generalParams[4]);

            //cache hit
            if (bufferParams[0] != null)
                bufferParams[8] = bufferParams[0];

            //check sqlservers installed or not
            if (enterBuffer == 1 || enterMemory == 1 || enterLock == 1 || enterStatistics == 1 || enterDB == 1)
            {
                // Any SQL counter query returning data counts as SQL Server being present. The
                // else branch covers exactly the remaining case, all flags 0, and also clears the
                // version name.
                sqlServerInstalled = 1;
            }
            else if (enterBuffer == 0 && enterMemory == 0 && enterLock == 0 && enterStatistics == 0 && enterDB == 0)
            {
                sqlVersion = string.Empty;
                sqlServerInstalled = 0;
            }

            //memory//
            if (memoryParams[0] != null)
                memoryParams[0] = ConversionUtil.ConvertKBtoMB(memoryParams[0]);

            if (memoryParams[1] != null)
                memoryParams[1] = ConversionUtil.ConvertKBtoMB(memoryParams[1]);


            if (memoryParams[4] != null)
                memoryParams[4] = ConversionUtil.ConvertKBtoMB(memoryParams[4]);

            if (memoryParams[5] != null)
                memoryParams[5] = ConversionUtil.ConvertKBtoMB(memoryParams[5]);

            //machine IP Address
            generalParams[10] = ConversionUtil.getIpAddress(MachineName);
        }

        //function pointers
        public delegate void ConnectionSuccess();
        /// <summary>
        /// Raised once per completed run, after doCalculations. It is invoked without a null check,
        /// so a handler has to be attached before StartWorking.
        /// </summary>
        public event ConnectionSuccess connSucc;

        public delegate void ConnectionFailed(String errorMessage, String MacName);
        /// <summary>
        /// Raised from ConnectToScope with the exception message and the target host when
        /// connecting fails.
        /// </summary>
        public event ConnectionFailed connFail;

        public delegate void UpdateStatus(String message);
        /// <summary>
        /// Receives every progress message; an empty string is sent to clear the status after each
        /// three-second pause.
        /// </summary>
        public event UpdateStatus updateMsg;
    }
}
