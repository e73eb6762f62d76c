// Stand-in for WMI's System.Management, which Mono does not implement (it throws NotImplementedException).
// Only what the program calls: ManagementClass("Win32_PnPEntity").GetInstances(), the collection's enumerator
// and GetPropertyValue. It answers with one PnP entity per serial port of this machine: the ports Mono's
// SerialPort.GetPortNames() finds, after the ports named in the environment variable BARRIERA_PORTS
// (separated by ':', the stand-in barrier's port among them), and records each PortName in the registry
// under HKLM\System\CurrentControlSet\Enum\<PnpDeviceID>\Device Parameters, as Windows does.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementBaseObject : Component
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object GetPropertyValue(string propertyName)
        {
            object value;
            return Properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementClass : ManagementObject
    {
        private const string ClasseSeriali = "{4D36E978-E325-11CE-BFC1-08002BE10318}";
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementBaseObject> entities = new List<ManagementBaseObject>();
            if (path != "Win32_PnPEntity")
                return new ManagementObjectCollection(entities);
            string extra = Environment.GetEnvironmentVariable("BARRIERA_PORTS") ?? "";
            string[] ports = extra.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries)
                .Concat(SerialPort.GetPortNames()).Distinct().ToArray();
            for (int i = 0; i < ports.Length; i++)
            {
                string id = "ROOT\\PORTS\\" + i.ToString("0000");
                Registry.SetValue("HKEY_LOCAL_MACHINE\\System\\CurrentControlSet\\Enum\\" + id + "\\Device Parameters", "PortName", ports[i]);
                ManagementObject entity = new ManagementObject();
                entity.Properties["ClassGuid"] = ClasseSeriali;
                entity.Properties["Caption"] = "Communications Port (COM" + (i + 1) + ")";
                entity.Properties["Manufacturer"] = "Linux";
                entity.Properties["PnpDeviceID"] = id;
                entities.Add(entity);
            }
            return new ManagementObjectCollection(entities);
        }
    }

    public class ManagementObjectCollection
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        // foreach disposes of the enumerator through IDisposable
        public class ManagementObjectEnumerator : IDisposable
        {
            private readonly List<ManagementBaseObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current => items[index];

            public bool MoveNext()
            {
                return ++index < items.Count;
            }

            public void Dispose()
            {
            }
        }
    }
}
