namespace TaldaLia.Wpf.Styles
{
    internal class DarkTheme : IThemeResources
    {
    }
}
