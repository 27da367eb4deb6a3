namespace TaldaLia.Wpf.Styles
{
    internal class LightTheme : IThemeResources
    {
    }
}
