// Stand-in for the maker's TaldaLia.Licensing library: the licence check, which always refuses.
using System;
using Autodesk.Revit.UI;

namespace TaldaLia.Licensing
{
    public static class LicencingValidation
    {
        /// <summary>
        /// Runs the action only when the check says yes; otherwise reports the refusal, naming what was refused.
        /// </summary>
        public static void StartIfValid(Action action, Func<bool> check)
        {
            if (check())
            {
                action();
            }
            else
            {
                TaskDialog.Show("Licence", (action.Target?.GetType().Name ?? action.Method.Name) + " was not started: no valid licence was found.");
            }
        }
    }

    public static class Licenses
    {
        /// <summary>
        /// Always refuses: this stand-in holds no licence.
        /// </summary>
        public static bool CheckForSmartDocumentationLicense()
        {
            return false;
        }
    }
}
