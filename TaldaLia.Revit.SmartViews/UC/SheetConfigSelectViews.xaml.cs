/*
 * WPF user control built only from its XAML markup; the code-behind adds no behavior.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartViews.UC
{
    public partial class SheetConfigSelectViews : UserControl
    {
        public SheetConfigSelectViews()
        {
            // Must run in the constructor so named XAML elements exist before use.
            InitializeComponent();
        }
    }
}
