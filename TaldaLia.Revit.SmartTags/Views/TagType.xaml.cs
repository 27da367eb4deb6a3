using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : UserControl
    {
        public TagType()
        {
            // Builds the markup's content; code placed before this sees none of it.
            InitializeComponent();
        }
    }
}
