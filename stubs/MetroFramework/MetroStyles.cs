// Stand-in for the MetroFramework library: only the members the image sorter's forms use.
namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Blue
    }

    public enum MetroLabelSize
    {
        Small
    }
}
