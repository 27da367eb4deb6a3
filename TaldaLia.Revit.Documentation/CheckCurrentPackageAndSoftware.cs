/*
 * Checks that package and component information can be loaded by reading identifiers, which runs
 * the static constructors of CurrentPackage and CurrentComponent. Any failure is shown to the user
 * and returns false.
 */
using Ac.Mui;
using Ac.Products;
using TaldaLia.LoggingUtility.ExceptionHandlingForms;
using System;
using System.Text;
using System.Windows.Forms;

namespace TaldaLia.Revit.Documentation
{
    internal class CheckCurrentPackageAndSoftware
    {
        public static bool Check()
        {
            try
            {
                string packageDefinitionId = CurrentPackage.Package.Definition.Id;
                string installedPackageId = CurrentPackage.InstalledPackage.Id;
                string componentDefinitionId = CurrentComponent.Component.Definition.Id;
                string installedComponentId = CurrentComponent.InstalledComponent.Id;


                return true;
            }
            catch (Exception ex)
            {
                // Initializer failures arrive wrapped in TypeInitializationException and recur on
                // every later access to that type.
                MessageBox.Show(Localization.GetString("messageUnableLoadProduct"));
                ExceptionHandler.Show(ex);
                return false;
            }
        }
    }
}
