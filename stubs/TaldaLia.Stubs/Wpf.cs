// Stand-in for the maker's WPF helper libraries (TaldaLia.Wpf.Extensions, TaldaLia.Wpf.Controls, TaldaLia.Common.UI): bindable base, tooltip, view-model base, window placement.
using System;
using System.ComponentModel;
using System.Windows;

namespace TaldaLia.Wpf.Extensions.Base
{
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace TaldaLia.Wpf.Controls.CustomControls.ToolTips
{
    public class CustomTooltip
    {
        public CustomTooltip(string header, string detailedContent)
        {
        }
    }
}

namespace TaldaLia.Common.UI
{
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }
    }

    public static class WindowStateSettingsHelper
    {
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            window.Left = mouse.X;
            window.Top = mouse.Y;
        }
    }
}
