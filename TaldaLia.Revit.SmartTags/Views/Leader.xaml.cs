using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Builds the markup's content; code placed before this sees none of it.
            InitializeComponent();
        }
    }
}
