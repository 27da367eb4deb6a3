/*
 * WPF user control whose constructor builds its XAML-declared content through InitializeComponent.
 */
using System.Windows.Controls;

namespace TaldaLia.CommonControls.UI.ItemsSelection;

public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        InitializeComponent();
    }
}
