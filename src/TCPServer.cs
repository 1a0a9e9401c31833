using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QUADELIA
{
    /// <summary>
    /// TCP command server of the instrument: every accepted client is registered with the
    /// HardwareProxy and served on its own background thread.
    /// </summary>
    public class TCPServer
    {
        private HardwareProxy mProxy;
        private int mPort;
        private TcpListener mListener;
        private List<TcpClient> mClients = new List<TcpClient>();

        public TCPServer(HardwareProxy proxy, int port)
        {
            mProxy = proxy;
            mPort = port;
        }

        /// <summary>
        /// Listens on all interfaces; the port is bound when this returns.
        /// </summary>
        public void Start()
        {
            mListener = new TcpListener(IPAddress.Any, mPort);
            mListener.Start();
            Thread acceptThread = new Thread(AcceptClients);
            acceptThread.IsBackground = true;
            acceptThread.Start();
        }

        public void Stop()
        {
            mListener.Stop();
            lock (mClients)
            {
                foreach (TcpClient client in mClients)
                    client.Close();
            }
        }

        private void AcceptClients()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = mListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                client.NoDelay = true;
                lock (mClients)
                    mClients.Add(client);
                Thread clientThread = new Thread(ServeClient);
                clientThread.IsBackground = true;
                clientThread.Start(client);
            }
        }

        private void ServeClient(object data)
        {
            TcpClient client = (TcpClient)data;
            byte[] buffer = new byte[4096];
            int count;
            mProxy.AddClient(client);
            Logger.WriteLogEntry(this, client.Client.RemoteEndPoint.ToString(), Logger.LoggingType.OPEN, "TCP client connected");
            try
            {
                NetworkStream stream = client.GetStream();
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string text = Encoding.ASCII.GetString(buffer, 0, count);
                    Logger.WriteLogEntry(this, "TCPServer", Logger.LoggingType.READ_TCP, text);
                    mProxy.HandleReceivedText(client, text);
                }
            }
            catch (Exception e)
            {
                Logger.WriteLogEntry(this, "TCPServer", Logger.LoggingType.CLOSE, e.Message);
            }
            mProxy.RemoveClient(client);
            lock (mClients)
                mClients.Remove(client);
            Logger.WriteLogEntry(this, "TCPServer", Logger.LoggingType.CLOSE, "TCP client disconnected");
        }
    }
}
