/*
 * WPF user control whose code-behind only loads its XAML layout, adding no behavior of its own.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace TaldaLia.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleDetailsView.xaml
    /// </summary>
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            // Creates the elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}
