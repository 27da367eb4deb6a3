using System.Windows.Controls;

namespace TaldaLia.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    public FilterRuleUserControl()
    {
        // Must run first, or XAML-named fields remain null.
        InitializeComponent();
    }
}
