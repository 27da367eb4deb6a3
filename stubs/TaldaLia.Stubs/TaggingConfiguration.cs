// Stand-in for the Smart Tags tagging configuration of the maker's FramingExtensions4D product.
namespace TaldaLia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration
    {
    }
}
