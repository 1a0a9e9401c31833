using System.IO;
using System.Net.Sockets;
using System.Text;

namespace QUADELIA
{
    /// <summary>
    /// Client side of the command protocol: one command line out, one answer line back. Calls from
    /// several threads (UI and display timers) are served one exchange at a time.
    /// </summary>
    public class TCPClient
    {
        private TcpClient mClient;
        private NetworkStream mStream;
        private StringBuilder mReceived = new StringBuilder();
        private byte[] mReadBuffer = new byte[4096];
        private object mExchangeLock = new object();

        public TCPClient(string ipAddress, int port)
        {
            mClient = new TcpClient(ipAddress, port);
            mClient.NoDelay = true;
            mStream = mClient.GetStream();
        }

        /// <summary>
        /// Sends the command with CR LF and returns the answer up to its LF, without CR LF. Lines
        /// of a multi-line MSV? answer stay joined by their CR.
        /// </summary>
        public string WriteLine(string command)
        {
            lock (mExchangeLock)
            {
                byte[] data = Encoding.ASCII.GetBytes(command + "\r\n");
                mStream.Write(data, 0, data.Length);
                int end;
                while ((end = mReceived.ToString().IndexOf('\n')) < 0)
                {
                    int count = mStream.Read(mReadBuffer, 0, mReadBuffer.Length);
                    if (count == 0)
                        throw new IOException("TCPClient: the connection was closed by the device.");
                    mReceived.Append(Encoding.ASCII.GetString(mReadBuffer, 0, count));
                }
                string answer = mReceived.ToString(0, end).TrimEnd('\r');
                mReceived.Remove(0, end + 1);
                return answer;
            }
        }

        public void Close()
        {
            mClient.Close();
        }
    }
}
