/*
 * WPF user control code-behind that adds no logic beyond loading the layout declared in its XAML.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace TaldaLia.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }

}
