namespace TaldaLia.Wpf.Styles
{
    internal enum ThemeType
    {
        Light,
        Dark
    }
}
