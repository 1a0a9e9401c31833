// Stand-in for WMI (System.Management) on these machines. Only Win32_NetworkAdapterConfiguration is
// served: one instance per network interface of this machine (NetworkInterface list), with the
// properties the program reads. The Description is Linux's interface description
// (/sys/class/net/<name>/ifalias) when set, else the interface's own. EnableStatic, EnableDHCP and SetGateways change the stand-in's own
// record of the adapter (kept for the life of the process), never the machine.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!Properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found");
                }
                return value;
            }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        /// <summary>
        /// Changes made through the methods, by adapter MAC address (or description when it has none).
        /// </summary>
        static readonly Dictionary<string, Dictionary<string, object>> Changed = new Dictionary<string, Dictionary<string, object>>();

        internal ManagementObject(NetworkInterface nic)
        {
            IPInterfaceProperties ip = nic.GetIPProperties();
            UnicastIPAddressInformation[] v4 = ip.UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToArray();
            byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
            bool dhcp = false;
            try
            {
                dhcp = ip.GetIPv4Properties().IsDhcpEnabled;
            }
            catch (NetworkInformationException)
            {
            }
            string alias = "/sys/class/net/" + nic.Name + "/ifalias";
            alias = System.IO.File.Exists(alias) ? System.IO.File.ReadAllText(alias).Trim() : "";
            this["Description"] = alias != "" ? alias : String.IsNullOrEmpty(nic.Description) ? nic.Name : nic.Description;
            this["MACAddress"] = String.Join(":", mac.Select(b => b.ToString("X2")));
            // Linux reports loopback and other carrier-less interfaces that are up as Unknown.
            this["IPEnabled"] = (nic.OperationalStatus == OperationalStatus.Up || nic.OperationalStatus == OperationalStatus.Unknown) && v4.Length > 0;
            this["DHCPEnabled"] = dhcp;
            this["IPAddress"] = v4.Length == 0 ? null : v4.Select(a => a.Address.ToString()).ToArray();
            this["IPSubnet"] = v4.Length == 0 ? null : v4.Select(a => a.IPv4Mask == null ? "0.0.0.0" : a.IPv4Mask.ToString()).ToArray();
            string[] gateways = ip.GatewayAddresses.Where(g => g.Address.AddressFamily == AddressFamily.InterNetwork).Select(g => g.Address.ToString()).ToArray();
            this["DefaultIPGateway"] = gateways.Length == 0 ? null : gateways;
            lock (Changed)
            {
                Dictionary<string, object> changes;
                if (Changed.TryGetValue(Key, out changes))
                {
                    foreach (KeyValuePair<string, object> change in changes)
                    {
                        this[change.Key] = change.Value;
                    }
                }
            }
        }

        string Key
        {
            get { return (string)this["MACAddress"] != "" ? (string)this["MACAddress"] : (string)this["Description"]; }
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        /// <summary>
        /// EnableStatic takes IPAddress and SubnetMask, SetGateways DefaultIPGateway; EnableDHCP drops
        /// them, so the machine's own values show again. Like WMI, this object keeps its values: the
        /// change shows in instances read afterwards. ReturnValue is 0, or the WMI code for an invalid
        /// address (70), mask (66) or method (1); nothing is changed then.
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            ManagementBaseObject result = new ManagementBaseObject();
            result["ReturnValue"] = 0u;
            lock (Changed)
            {
                Dictionary<string, object> changes;
                if (!Changed.TryGetValue(Key, out changes))
                {
                    changes = Changed[Key] = new Dictionary<string, object>();
                }
                switch (methodName)
                {
                    case "EnableStatic":
                        if (!AllAddresses(inParameters["IPAddress"]))
                        {
                            result["ReturnValue"] = 70u;
                        }
                        else if (!AllAddresses(inParameters["SubnetMask"]))
                        {
                            result["ReturnValue"] = 66u;
                        }
                        else
                        {
                            changes["IPAddress"] = inParameters["IPAddress"];
                            changes["IPSubnet"] = inParameters["SubnetMask"];
                            changes["DHCPEnabled"] = false;
                        }
                        break;
                    case "SetGateways":
                        if (!AllAddresses(inParameters["DefaultIPGateway"]))
                        {
                            result["ReturnValue"] = 70u;
                        }
                        else
                        {
                            changes["DefaultIPGateway"] = inParameters["DefaultIPGateway"];
                        }
                        break;
                    case "EnableDHCP":
                        changes.Clear();
                        changes["DHCPEnabled"] = true;
                        break;
                    default:
                        result["ReturnValue"] = 1u;
                        break;
                }
            }
            return result;
        }

        static bool AllAddresses(object addresses)
        {
            System.Net.IPAddress parsed;
            string[] list = addresses as string[];
            return list != null && list.Length > 0 && list.All(a => System.Net.IPAddress.TryParse(a, out parsed));
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (className != "Win32_NetworkAdapterConfiguration")
            {
                throw new ManagementException("Invalid class");
            }
            return new ManagementObjectCollection(NetworkInterface.GetAllNetworkInterfaces().Select(n => new ManagementObject(n)).ToList());
        }
    }
}
