// Stand-in for the maker's TaldaLia.Microsoft.Xaml.Behaviors library: constructed only to load the assembly.
namespace TaldaLia.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
