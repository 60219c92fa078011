// Stand-in for the framework's System.Management (WMI), built in place of it off Windows, where
// Mono's ManagementObjectSearcher.Get() throws NotImplementedException. It holds only the members
// IxleDor calls and answers the WMI queries IxleDor makes from this machine: serial ports and their
// TX/RX counters from /proc/tty/driver/serial (ttySn shown as COMn+1), the system from
// /etc/os-release.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        /// <summary>The property's value, or null when the object has no such property.</summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
            : this("root\\CIMV2", queryString)
        {
        }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> result = new List<ManagementObject>();
            Match from = Regex.Match(query, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            switch (from.Groups[1].Value.ToLowerInvariant())
            {
                case "win32_operatingsystem":
                    ManagementObject os = new ManagementObject();
                    os.Properties["Caption"] = OsRelease("PRETTY_NAME") ?? Environment.OSVersion.ToString();
                    os.Properties["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
                    result.Add(os);
                    break;
                case "win32_pnpentity":
                    foreach (string[] port in SerialPorts())
                        result.Add(Port("Caption", "ttyS" + port[0] + " " + port[1] + " (COM" + (int.Parse(port[0]) + 1) + ")"));
                    break;
                case "msserial_portname":
                    foreach (string[] port in SerialPorts())
                        result.Add(Port("PortName", "COM" + (int.Parse(port[0]) + 1)));
                    break;
                case "msserial_performanceinformation":
                    foreach (string[] port in SerialPorts())
                    {
                        ManagementObject counters = Port("TransmittedCount", port[2]);
                        counters.Properties["ReceivedCount"] = port[3];
                        result.Add(counters);
                    }
                    break;
            }
            return new ManagementObjectCollection(result);
        }

        private static ManagementObject Port(string property, string value)
        {
            ManagementObject port = new ManagementObject();
            port.Properties[property] = value;
            return port;
        }

        /// <summary>
        /// Line, uart, tx and rx of each port whose uart is known, e.g.
        /// "0: uart:16550A port:000003F8 irq:4 tx:17 rx:0".
        /// </summary>
        private static IEnumerable<string[]> SerialPorts()
        {
            string[] lines;
            try { lines = File.ReadAllLines("/proc/tty/driver/serial"); }
            catch { yield break; }
            foreach (string line in lines)
            {
                Match m = Regex.Match(line, @"^(\d+): uart:(\S+).*?\btx:(\d+) rx:(\d+)");
                if (m.Success && m.Groups[2].Value != "unknown")
                    yield return new[] { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value };
            }
        }

        private static string OsRelease(string key)
        {
            try
            {
                foreach (string line in File.ReadAllLines("/etc/os-release"))
                    if (line.StartsWith(key + "="))
                        return line.Substring(key.Length + 1).Trim('"');
            }
            catch { }
            return null;
        }
    }
}
