/*
 * Code-behind of a WPF user control whose whole layout and content are defined in XAML.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace TaldaLia.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Loads the XAML content when the control is constructed.
            InitializeComponent();
        }
    }

}
