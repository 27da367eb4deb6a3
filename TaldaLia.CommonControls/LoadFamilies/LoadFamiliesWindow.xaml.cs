using System.Windows;
using TaldaLia.HelpWindow.ToolTipModlessWindow;
using TaldaLia.Wpf.Preload;

namespace TaldaLia.CommonControls.LoadFamilies
{
    public partial class LoadFamiliesWindow : HelpWindowBase
    {
        public LoadFamiliesWindow()
        {
            // Runs before InitializeComponent, so it completes before this window's XAML is
            // loaded.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
