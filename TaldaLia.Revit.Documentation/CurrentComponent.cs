/*
 * Looks up the component with the fixed id from CurrentComponentId in the loaded package and in
 * its installed copy. Both results are stored in static fields once, when the type is first used.
 * It relies on CurrentPackage loading first, and any missing piece throws from the static
 * constructor, which leaves the type unusable for the rest of the app domain.
 */
using System;
using System.Text;
using Ac.Products;
using Ac.Mui;
using TaldaLia.Revit.FramingExtensions4D;

namespace TaldaLia.Revit.Documentation
{
    /// <summary>
    /// Gets translated Component on class creation
    /// </summary>
    class CurrentComponent
    {
        public static Component Component = null;
        public static InstalledComponent InstalledComponent = null;
        /// <summary>
        /// The checks run in this order: package, component, installed package, installed
        /// component. The thrown message names the first missing piece.
        /// </summary>
        static CurrentComponent()
        {
            if (CurrentPackage.Package == null)
            {
                throw new Exception(Localization.GetString("messageUnableToLoadProductInformation") + CurrentComponentId.Id + "')");
            }
            Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);
            if (Component == null)
            {
                throw new Exception(Localization.GetString("messageSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.Package.Definition.Id + "')");
            }
            if (CurrentPackage.InstalledPackage == null)
            {
                throw new Exception(Localization.GetString("messageUnableToLoadInstalledProduct") + CurrentComponentId.Id + "')");
            }
            InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);
            if (InstalledComponent == null)
            {
                throw new Exception(Localization.GetString("messageInstalledSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.InstalledPackage.Id + "')");
            }
        }
    }
}
