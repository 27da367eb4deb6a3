using System.Windows.Controls;

namespace TaldaLia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControlListView.xaml
    /// </summary>
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {
            // Loads the paired XAML; named elements stay null until this has run.
            InitializeComponent();
        }
    }
}
