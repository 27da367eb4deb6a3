/*
 * WPF user control whose appearance and bindings come solely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartViews.UC
{
    public partial class SmartViewsConfigurationUC : UserControl
    {
        public SmartViewsConfigurationUC()
        {
            // Loads the XAML markup and builds the control's visual tree.
            InitializeComponent();
        }
    }
}
