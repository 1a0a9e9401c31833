using System.IO.Ports;

namespace QUADELIA
{
    /// <summary>
    /// Serial-port client of HardwareProxy.
    /// </summary>
    public class RS232Server
    {
        public SerialPort mSerialPort;
    }
}
