/*
 * WPF user control code-behind whose constructor only loads the XAML-defined layout.
 */
using System.Windows.Controls;

namespace TaldaLia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {

        public SimpleMultiSelectionUserControl()
        {
            // Must run first, since elements named in the XAML stay null until it does.
            InitializeComponent();

        }
    }
}
