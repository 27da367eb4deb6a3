// Stand-in for the types of the maker's WPF libraries (and of GongSolutions' drag-drop) that are only constructed or read to load their assembly.
namespace TaldaLia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace TaldaLia.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TaldaLia.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace TaldaLia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static string DataFormat { get; } = "GongSolutions.Wpf.DragDrop";
    }
}
