/*
 * WPF user control whose content is defined entirely by its XAML markup, with no extra code-behind
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartViews.UC
{
    public partial class SheetConfigLayoutRules : UserControl
    {
        public SheetConfigLayoutRules()
        {
            // Loads the XAML markup and builds the control's visual tree.
            InitializeComponent();
        }
    }
}
