/*
 * Code-behind for a WPF user control; its content comes entirely from the accompanying XAML.
 */
using System.Windows.Controls;


namespace TaldaLia.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureConfigurationSelectionView.xaml
    /// </summary>
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            // Builds the control's visual tree from its XAML markup.
            InitializeComponent();
        }
    }
}
