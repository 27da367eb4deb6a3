using System.Globalization;
using System.Threading;

namespace TaldaLia.Revit.Extentions.Common.Culture
{
    public class CultureUtils
    {
        /// <summary>
        /// Sets the current thread's UI culture to the one named by the language, e.g. "en".
        /// </summary>
        public static void SetUiCulture(string language)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
        }
    }
}
