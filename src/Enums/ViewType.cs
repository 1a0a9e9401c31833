/*
 * Lists four view layouts; IConfigurable.Type reports one of these.
 */
namespace QUADELIA.Enums
{
    public enum ViewType
    {
        Slots1, Slots2, Slots4, Slots6
    }
}
