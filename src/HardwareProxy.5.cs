namespace QUADELIA
{
    public partial class HardwareProxy
    {
        public void HandleReceivedText(object client, string text)
        {
        }

        public string GetIdentification()
        {
            return "";
        }

        public void Shutdown()
        {
        }
    }
}
