// Stand-in for the Windows Management Instrumentation classes of System.Management, which Mono
// does not implement: it answers "SELECT * FROM Win32_PhysicalMemory" from the text file named by
// the environment variable WMI_PHYSICAL_MEMORY, one module per line as "capacity-in-bytes
// part-number". Without the variable, or for any other query, the collection is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace System.Management {
    public class ManagementObjectSearcher : IDisposable {
        readonly string query;

        public ManagementObjectSearcher(string query) {
            this.query = query;
        }

        public ManagementObjectCollection Get() {
            var modules = new List<ManagementObject>();
            string path = Environment.GetEnvironmentVariable("WMI_PHYSICAL_MEMORY");
            if (query == "SELECT * FROM Win32_PhysicalMemory" && !string.IsNullOrEmpty(path)) {
                foreach (string line in File.ReadAllLines(path)) {
                    string[] fields = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 2) {
                        modules.Add(new ManagementObject(new Dictionary<string, object> {
                            { "Capacity", ulong.Parse(fields[0], CultureInfo.InvariantCulture) },
                            { "PartNumber", fields[1] }
                        }));
                    }
                }
            }
            return new ManagementObjectCollection(modules);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator() {
            return objects.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementObject : IDisposable {
        readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties) {
            this.properties = properties;
        }

        public object this[string propertyName] {
            get { return properties[propertyName]; }
        }

        public void Dispose() { }
    }
}
