namespace QUADELIA
{
    public class TCPServer
    {
        public TCPServer(HardwareProxy proxy, int port)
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
