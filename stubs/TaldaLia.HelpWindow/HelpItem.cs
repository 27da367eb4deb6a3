// Stand-in for the maker's TaldaLia.HelpWindow library: a help entry, constructed only to load the assembly.
namespace TaldaLia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
