// Stand-in for System.Management (WMI), which Mono leaves unimplemented (it throws
// NotImplementedException). It answers the classes and properties the program reads, from this
// machine's own figures: Win32_ComputerSystemProduct.UUID, Win32_OperatingSystem.TotalVisibleMemorySize
// (KB) and Win32_VideoController.Caption.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// A WMI class; its instances carry this machine's figures.
    /// </summary>
    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (className == "Win32_ComputerSystemProduct")
                list.Add(new ManagementObject("UUID", Uuid()));
            else if (className == "Win32_OperatingSystem")
                list.Add(new ManagementObject("TotalVisibleMemorySize", MemoryKB()));
            else if (className == "Win32_VideoController")
                list.AddRange(VideoControllers().Select(c => new ManagementObject("Caption", c)));
            return new ManagementObjectCollection(list);
        }

        /// <summary>
        /// The board's UUID, else the system's machine ID in the same form.
        /// </summary>
        static string Uuid()
        {
            string uuid = Read("/sys/class/dmi/id/product_uuid");
            if (uuid != null)
                return uuid.ToUpperInvariant();
            string id = Read("/etc/machine-id") ?? Read("/var/lib/dbus/machine-id");
            Guid guid;
            return id != null && Guid.TryParse(id, out guid) ? guid.ToString().ToUpperInvariant() : Environment.MachineName;
        }

        /// <summary>
        /// The memory the system sees, in KB (MemTotal of /proc/meminfo).
        /// </summary>
        static ulong MemoryKB()
        {
            string line = (Read("/proc/meminfo") ?? "").Split('\n').FirstOrDefault(l => l.StartsWith("MemTotal:"));
            return line == null ? 0 : ulong.Parse(line.Substring(9).Replace("kB", "").Trim());
        }

        /// <summary>
        /// One caption per PCI display controller: its vendor and device IDs and its driver.
        /// </summary>
        static IEnumerable<string> VideoControllers()
        {
            if (!Directory.Exists("/sys/bus/pci/devices"))
                yield break;
            foreach (string device in Directory.GetDirectories("/sys/bus/pci/devices").OrderBy(d => d))
            {
                if (!(Read(Path.Combine(device, "class")) ?? "").StartsWith("0x03"))
                    continue;
                string driver = (Read(Path.Combine(device, "uevent")) ?? "").Split('\n').Where(l => l.StartsWith("DRIVER=")).Select(l => " (" + l.Substring(7) + ")").FirstOrDefault();
                yield return "PCI display controller " + Read(Path.Combine(device, "vendor")).Replace("0x", "") + ":" + Read(Path.Combine(device, "device")).Replace("0x", "") + driver;
            }
        }

        static string Read(string file)
        {
            try
            {
                return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// One WMI instance, holding the property asked for.
    /// </summary>
    public class ManagementObject
    {
        readonly string name;
        readonly object value;

        internal ManagementObject(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName != name)
                    throw new ArgumentException("Not found", "propertyName");
                return value;
            }
        }
    }
}
