using System.Windows.Controls;

namespace TaldaLia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Creates the XAML-declared elements; code touching them must follow this call.
            InitializeComponent();
        }
    }
}
