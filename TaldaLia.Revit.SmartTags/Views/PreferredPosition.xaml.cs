/*
 * WPF user control; all of its content comes from its XAML, loaded by the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            InitializeComponent();
        }
    }
}
