// Stand-in for the maker's Smart Tags product: its initializer, which Core calls on every start.
using Autodesk.Revit.UI;

namespace TaldaLia.Revit.SmartTags
{
    public static class SmartTagsInitializer
    {
        public static void PrepareSmartTags(UIApplication uiApp)
        {
        }
    }
}
