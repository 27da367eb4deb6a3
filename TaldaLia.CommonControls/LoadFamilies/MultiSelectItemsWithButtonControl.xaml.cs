using System.Windows.Controls;

namespace TaldaLia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Builds the visual tree from the XAML before anything touches its elements.
            InitializeComponent();
        }
    }
}
