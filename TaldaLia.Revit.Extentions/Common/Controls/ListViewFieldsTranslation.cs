/*
 * Maps a few parameter group names to localized labels when the interface language is not English.
 */
namespace TaldaLia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // When English is active, the input comes back unchanged and no lookup is made.
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }
            else
            {
                // Only these three exact, case-sensitive names are translated. Any other value,
                // including null, is returned as given.
                if (value == "Identity Data")
                {
                    return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Ac.Mui.Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
                }
                else
                {
                    return value;
                }
            }
        }
    }
}
