/*
 * WPF user control defined wholly by its XAML markup, without extra code-behind logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartViews.UC
{
    public partial class SmartViewsDetailViewUC : UserControl
    {
        public SmartViewsDetailViewUC()
        {
            // Must run in the constructor so named XAML elements exist before use.
            InitializeComponent();
        }
    }
}
