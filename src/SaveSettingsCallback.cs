/*
 * Delegate with no parameters and no result, for saving settings.
 */
namespace QUADELIA
{
    public delegate void SaveSettingsCallback();
}
