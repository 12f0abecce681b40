// Stand-in for WMI on the monitored Windows machines, which can't be reached here. It is not
// System.Management: it holds only the members the monitor calls, in that namespace, and answers
// from one JSON file a machine, <machine>.json in the folder STANDIN_MACHINES names (default: the
// "machines" folder beside the program); a scope with no machine reads localhost.json. It runs the
// WQL the monitor builds: Select * | Name from CLASS [where P = 'v' | P != 'v' | P=3 | P like '%v%'].
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Authority { get; set; }
    }

    public class ManagementPath
    {
        public string Path { get; set; }
        public ManagementPath(string path) { Path = path; }
    }

    public class ObjectGetOptions { }
    public class InvokeMethodOptions { }

    public class ObjectQuery
    {
        public string QueryString { get; set; }
        public ObjectQuery(string query) { QueryString = query; }
    }

    public class ManagementScope
    {
        /// <summary>The machine's file, read at Connect.</summary>
        internal JObject Machine;
        readonly string machineName;
        readonly ConnectionOptions options;

        public ManagementScope(string path) : this(path, new ConnectionOptions()) { }

        public ManagementScope(string path, ConnectionOptions options)
        {
            this.options = options;
            // Only the machine name in the path is used: anything after it, such as the namespace,
            // is ignored here, unlike System.Management, which connects to the namespace the path
            // names.
            Match m = Regex.Match(path, @"^\\\\([^\\]+)\\");
            machineName = m.Success && m.Groups[1].Value != "." ? m.Groups[1].Value : null;
        }

        public void Connect()
        {
            string file = FindMachineFile(machineName ?? "localhost");
            if (file == null)
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            JObject machine = JObject.Parse(File.ReadAllText(file));
            if (machineName != null && !(string.Equals(options.Username, (string)machine["user"], StringComparison.OrdinalIgnoreCase)
                                         && options.Password == (string)machine["password"]))
                throw new UnauthorizedAccessException("Access is denied. (Exception from HRESULT: 0x80070005 (E_ACCESSDENIED))");
            Machine = machine;
        }

        public static string MachinesFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("STANDIN_MACHINES")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "machines");
            }
        }

        static string FindMachineFile(string name)
        {
            if (!Directory.Exists(MachinesFolder)) return null;
            return Directory.GetFiles(MachinesFolder, "*.json")
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }

        internal JObject Section(string name)
        {
            if (Machine == null) Connect();
            return Machine[name] as JObject ?? new JObject();
        }
    }

    public class PropertyData
    {
        public object Value { get; set; }
        internal PropertyData(object value) { Value = value; }
    }

    public class PropertyDataCollection
    {
        readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string name]
        {
            get
            {
                PropertyData p;
                if (!items.TryGetValue(name, out p)) throw new ManagementException("Not found ");
                return p;
            }
        }

        internal void Set(string name, object value)
        {
            PropertyData p;
            if (items.TryGetValue(name, out p)) p.Value = value;
            else items[name] = new PropertyData(value);
        }
    }

    public class ManagementBaseObject
    {
        readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties { get { return properties; } }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
            set { properties.Set(propertyName, value); }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(JObject instance, ICollection<string> selected)
        {
            foreach (JProperty p in instance.Properties())
                if (selected == null || selected.Contains(p.Name, StringComparer.OrdinalIgnoreCase))
                    this[p.Name] = p.Value.Type == JTokenType.Null ? null : ((JValue)p.Value).Value;
        }

        internal ManagementObject() { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }
        public int Count { get { return objects.Count; } }
        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementObjectSearcher
    {
        static readonly Regex Wql = new Regex(
            @"^\s*select\s+(?<select>\*|\w+(\s*,\s*\w+)*)\s+from\s+(?<class>\w+)" +
            @"(\s+where\s+(?<prop>\w+)\s*(?<op>!=|=|like)\s*(?<value>'(\\.|[^'\\])*'|-?\d+))?\s*$",
            RegexOptions.IgnoreCase);

        readonly ManagementScope scope;
        readonly ObjectQuery query;


        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Wql.Match(query.QueryString);
            if (!m.Success) throw new ManagementException("Invalid query ");
            JArray instances = (JArray)scope.Section("classes").GetValue(m.Groups["class"].Value, StringComparison.OrdinalIgnoreCase);
            if (instances == null) throw new ManagementException("Invalid class ");
            string select = m.Groups["select"].Value;
            List<string> selected = select == "*" ? null : select.Split(',').Select(s => s.Trim()).ToList();
            List<ManagementObject> found = new List<ManagementObject>();
            foreach (JObject instance in instances)
            {
                if (m.Groups["prop"].Success && !Matches(instance, m.Groups["prop"].Value, m.Groups["op"].Value, m.Groups["value"].Value))
                    continue;
                found.Add(new ManagementObject(instance, selected));
            }
            return new ManagementObjectCollection(found);
        }

        static bool Matches(JObject instance, string property, string op, string literal)
        {
            JToken token = instance.GetValue(property, StringComparison.OrdinalIgnoreCase);
            if (token == null) throw new ManagementException("Invalid query ");
            string actual = token.Type == JTokenType.Null ? null : token.ToString();
            if (!literal.StartsWith("'"))
                return actual != null && decimal.Parse(actual) == decimal.Parse(literal);
            string text = Regex.Replace(literal.Substring(1, literal.Length - 2), @"\\(.)", "$1");
            switch (op.ToLowerInvariant())
            {
                case "=": return string.Equals(actual, text, StringComparison.OrdinalIgnoreCase);
                case "!=": return !string.Equals(actual, text, StringComparison.OrdinalIgnoreCase);
                default:
                    string pattern = "^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$";
                    return actual != null && Regex.IsMatch(actual, pattern, RegexOptions.IgnoreCase);
            }
        }
    }

    /// <summary>Only the registry provider StdRegProv, with GetStringValue read from the file's "registry".</summary>
    public class ManagementClass : ManagementObject
    {
        readonly ManagementScope scope;
        readonly ManagementPath path;

        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            this.scope = scope;
            this.path = path;
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            CheckMethod(methodName);
            ManagementBaseObject inParams = new ManagementBaseObject();
            inParams["hDefKey"] = 0x80000002u;
            inParams["sSubKeyName"] = null;
            inParams["sValueName"] = null;
            return inParams;
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParams, InvokeMethodOptions options)
        {
            CheckMethod(methodName);
            // hDefKey is ignored here: every hive is read from the same "registry" section of the
            // machine file, whereas StdRegProv reads the hive that hDefKey names.
            string subKey = ((string)inParams["sSubKeyName"] ?? "").TrimEnd('\\');
            JObject key = scope.Section("registry").Properties()
                .Where(p => string.Equals(p.Name.TrimEnd('\\'), subKey, StringComparison.OrdinalIgnoreCase))
                .Select(p => (JObject)p.Value).FirstOrDefault();
            JToken value = key == null ? null : key.GetValue((string)inParams["sValueName"] ?? "", StringComparison.OrdinalIgnoreCase);
            ManagementBaseObject outParams = new ManagementBaseObject();
            outParams["sValue"] = value == null ? null : (string)value;
            outParams["ReturnValue"] = value == null ? 1u : 0u;
            return outParams;
        }

        void CheckMethod(string methodName)
        {
            if (!string.Equals(path.Path, "StdRegProv", StringComparison.OrdinalIgnoreCase) || methodName != "GetStringValue")
                throw new ManagementException("Method not implemented ");
        }
    }
}
