// Stand-in for the Smart Details rule of the maker's FramingExtensions4D product, handed to the insert extensions' element searchers.
namespace TaldaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
