namespace TaldaLia.Wpf.Styles
{
    /// <summary>
    /// Constructed only so that this library is loaded before a window asks for its styles.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
