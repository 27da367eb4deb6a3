// Stand-in for the maker's TaldaLia.Microsoft.Xaml.Behaviors library: the attached triggers that ListViewItemSelectionView.xaml uses.
using System.Collections.ObjectModel;
using System.Windows;

namespace TaldaLia.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(Collection<EventTrigger>), typeof(Interaction));

        public static Collection<EventTrigger> GetTriggers(DependencyObject obj)
        {
            var triggers = (Collection<EventTrigger>)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new Collection<EventTrigger>();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }
}
