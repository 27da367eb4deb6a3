/*
 * WPF user control whose only code is the constructor that loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingRuleDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads the compiled markup and connects its named elements to this instance.
            InitializeComponent();
        }
    }
}
