// Stand-in for SQL Server discovery (SQL Server Browser answering on the network), which can't be
// had here and which Mono leaves unimplemented. Compiled into the program, it takes the place of
// System.Data.Sql.SqlDataSourceEnumerator for the program's own call: GetDataSources answers with
// one row for each entry of "instances" in each machine file the WMI stand-in reads
// (localhost.json answers with this computer's name).
using System.IO;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace System.Data.Sql
{
    public sealed class SqlDataSourceEnumerator
    {
        public static SqlDataSourceEnumerator Instance { get; } = new SqlDataSourceEnumerator();

        public DataTable GetDataSources()
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "ServerName", "InstanceName", "IsClustered", "Version" })
                table.Columns.Add(column, typeof(string));
            if (!Directory.Exists(ManagementScope.MachinesFolder))
                return table;
            foreach (string file in Directory.GetFiles(ManagementScope.MachinesFolder, "*.json"))
            {
                string server = Path.GetFileNameWithoutExtension(file);
                if (string.Equals(server, "localhost", StringComparison.OrdinalIgnoreCase))
                    server = SystemInformation.ComputerName;
                JArray instances = JObject.Parse(File.ReadAllText(file))["instances"] as JArray ?? new JArray();
                foreach (JObject instance in instances)
                    table.Rows.Add(server, (string)instance["InstanceName"], (string)instance["IsClustered"], (string)instance["Version"]);
            }
            return table;
        }
    }
}
