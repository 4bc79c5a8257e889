// Stand-in for Windows Management Instrumentation (System.Management; Mono does not implement it): a query of
// Win32_PnPEntity answers the operating system's Plug-and-Play list of the simulated machine, one PCI entry per board of
// stubs/Drivers/machine.txt that sits in a PCI slot (read by Drivers.Machine, the way the driver stand-ins read it), after
// the pulse board of stubs/MotionBoard, which is always in its slot.
// Each entry's DeviceID carries the board's PCI subsystem ID and its Description the installed driver's name.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A property by its name; an unknown name throws as WMI does ("Not found").</summary>
        public object this[string propertyName]
        {
            get
            {
                if (!Properties.TryGetValue(propertyName, out var v)) throw new ManagementException("Not found");
                return v;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject { }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;
        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        // The PCI boards of the machine by bus: subsystem ID (device, vendor) and the model its driver names.
        static readonly Dictionary<string, string[]> pci = new Dictionary<string, string[]>
        {
            { "Pulse", new[] { "A5085032", "WELREDEX-LX508" } },      // the board of stubs/MotionBoard (8 axes unless set otherwise)
            { "MLink2", new[] { "A5305031", "WELREDEX-LX530S" } },
            { "MLink3", new[] { "A5305032", "WELREDEX-LX530" } },
            { "SSCNET3", new[] { "A5405032", "WELREDEX-LX540/H" } },
            { "RTEX", new[] { "A5205032", "WELREDEX-LX520" } },
            { "EtherCAT", new[] { "A5505032", "WELREDEX-LX551" } },
            { "CNet", new[] { "A4125032", "WELREDEX-LX412a" } },
            { "DX", new[] { "F1015032", "WELREDEX-DX101" } },
            { "DasLX", new[] { "A1015032", "WELREDEX-LX101" } },
            { "DAQ", new[] { "C1015032", "WELREDEX-CP101" } },
        };

        readonly string scope, query;

        public ManagementObjectSearcher(string scope, string queryString) { this.scope = scope; query = queryString; }

        /// <summary>Runs the query: Win32_PnPEntity in root\CIMV2 lists the machine's PCI boards; other classes are unknown.</summary>
        public ManagementObjectCollection Get()
        {
            var m = Regex.Match(query ?? "", @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!string.Equals(scope, "root\\CIMV2", StringComparison.OrdinalIgnoreCase)) throw new ManagementException("Invalid namespace");
            if (!m.Success) throw new ManagementException("Invalid query");
            if (!m.Groups[1].Value.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase)) throw new ManagementException("Invalid class");
            var list = new List<ManagementObject>();
            foreach (var bus in new[] { "Pulse" }.Concat(Drivers.Machine.Boards.Select(b => b.Bus)))
            {
                if (!pci.TryGetValue(bus, out var p)) continue;       // cEIP and SoftECAT sit on Ethernet, not in a slot
                var o = new ManagementObject();
                o.Properties["DeviceID"] = string.Format("PCI\\VEN_{0}&DEV_{1}&SUBSYS_{2}&REV_00\\4&{3:X8}&0&00E0",
                    p[0].Substring(4), p[0].Substring(0, 4), p[0], 0x1000 + list.Count);
                o.Properties["Description"] = p[1];
                list.Add(o);
            }
            return new ManagementObjectCollection(list);
        }
    }
}
