using System.IO.Ports;

namespace QUADELIA
{
    /// <summary>
    /// Serial-port client of HardwareProxy.
    /// </summary>
    public class RS232Server
    {
        public SerialPort mSerialPort;

        public RS232Server(HardwareProxy proxy, string portName)
        {
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }
    }
}
