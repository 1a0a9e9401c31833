namespace QUADELIA
{
    public class TCPClient
    {
        public TCPClient(string ipAddress, int port)
        {
        }

        public string WriteLine(string command)
        {
            return "";
        }

        public void Close()
        {
        }
    }
}
