using System.Windows.Controls;

namespace TaldaLia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Creates the XAML-declared elements; keep any added setup after this call.
            InitializeComponent();
        }
    }
}
