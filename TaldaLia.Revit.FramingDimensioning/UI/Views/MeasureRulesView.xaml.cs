/*
 * Code-behind for a WPF user control; all of its visible content is declared in XAML.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace TaldaLia.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRulesView.xaml
    /// </summary>
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            // Instantiates the control's XAML-defined elements on construction.
            InitializeComponent();
        }
    }

}
