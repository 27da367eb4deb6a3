namespace TaldaLia.Wpf.Styles
{
    internal interface IThemeResources
    {
    }
}
