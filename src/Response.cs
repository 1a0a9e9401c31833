namespace QUADELIA
{
    /// <summary>
    /// A device's answer to a multicast scan, as MulticastServer writes it:
    /// Response/Scan/{Interface, Device, Id}.
    /// </summary>
    public class Response
    {
        public ScanResponse Scan { get; set; }

        public class ScanResponse
        {
            public InterfaceInfo Interface { get; set; }
            public DeviceInfo Device { get; set; }
            public string Id { get; set; }
        }

        public class InterfaceInfo
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string ConfigurationMethod { get; set; }
            public string CurrentIpAddress { get; set; }
            public string CurrentSubnetMask { get; set; }
        }

        public class DeviceInfo
        {
            public string Uuid { get; set; }
            public string Name { get; set; }
            public string Type { get; set; }
            public string FirmwareVersion { get; set; }
        }
    }
}
