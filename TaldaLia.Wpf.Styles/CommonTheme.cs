namespace TaldaLia.Wpf.Styles
{
    internal class CommonTheme : IThemeResources
    {
    }
}
