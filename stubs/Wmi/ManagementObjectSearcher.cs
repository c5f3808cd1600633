// Stand-in for Windows Management Instrumentation (System.Management), part of the Windows host.
// Mono does not implement WMI, and this machine has no Plug and Play entities to list: every query
// finds nothing, and the user types the serial port's name into the port box.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection();
        }

        public void Dispose()
        {
        }
    }
}
