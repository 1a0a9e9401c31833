// A small stand-in for the commercial DevComponents DotNetBar control library, which no registry serves,
// written for these machines from the callers' use: the style types the designers set.
namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        OfficeXP,
        Office2003,
        Metro
    }

    public class ElementStyle
    {
        public string Class { get; set; } = "";

        public eCornerType CornerType { get; set; }
    }
}
