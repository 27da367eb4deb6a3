using System.Windows.Controls;

namespace TaldaLia.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Loads the XAML markup and connects its named elements to fields.
        InitializeComponent();
    }
}
