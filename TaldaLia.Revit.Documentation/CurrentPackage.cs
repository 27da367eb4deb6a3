/*
 * Loads the product package on first use of the type and finds its installed copy from the running
 * assembly's location. CurrentComponent reads both static fields. A null from either lookup
 * throws, which fails type initialization.
 */
using Ac.Products;
using System;
using System.Reflection;

namespace TaldaLia.Revit.Documentation
{
    /// <summary>
    /// Gets translated Package on class creation
    /// </summary>
    class CurrentPackage
    {
        public static Package Package = null;
        public static InstalledPackageBase InstalledPackage = null;
        static CurrentPackage()
        {
            Package = Package.Load();
            if (Package == null)
            {
                throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");
            }
            // This lookup needs the loaded Package, so the null check above must come first.
            InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
            if (InstalledPackage == null)
            {
                throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
            }
        }
    }
}
