// Stand-in for the maker's TaldaLia.HelpWindow library: the window base that LoadFamiliesWindow.xaml names.
using System;
using System.Windows;

namespace TaldaLia.HelpWindow.ToolTipModlessWindow
{
    public class HelpWindowBase : Window
    {
        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
    }
}
