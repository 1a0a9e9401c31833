using System;
using System.IO.Ports;

namespace QUADELIA
{
    /// <summary>
    /// Serial-port client of HardwareProxy: the port is opened with the BDR settings, registered
    /// as a client, and its text goes to the command dispatcher.
    /// </summary>
    public class RS232Server
    {
        public SerialPort mSerialPort;
        private HardwareProxy mProxy;

        public RS232Server(HardwareProxy proxy, string portName)
        {
            mProxy = proxy;
            mSerialPort = new SerialPort(portName);
        }

        /// <summary>
        /// A port that cannot be opened (none present) is logged; the server then stays idle.
        /// </summary>
        public void Start()
        {
            try
            {
                mProxy.ConfigureSerialPort(mSerialPort);
                mSerialPort.DataReceived += SerialPortDataReceived;
                mSerialPort.Open();
                mProxy.AddClient(this);
            }
            catch (Exception e)
            {
                mSerialPort.DataReceived -= SerialPortDataReceived;
                Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.ERROR, "Couldn't open " + mSerialPort.PortName + ": " + e.Message);
            }
        }

        /// <summary>
        /// RemoveClient closes the port.
        /// </summary>
        public void Stop()
        {
            if (mSerialPort.IsOpen)
                mProxy.RemoveClient(this);
        }

        private void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string text = mSerialPort.ReadExisting();
            Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.READ_TCP, text);
            mProxy.HandleReceivedText(this, text);
        }
    }
}
