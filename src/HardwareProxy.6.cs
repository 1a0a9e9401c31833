namespace QUADELIA
{
    public partial class HardwareProxy
    {
        private bool ExecuteSettingsCommand(string[] parameters)
        {
            return false;
        }
    }
}
