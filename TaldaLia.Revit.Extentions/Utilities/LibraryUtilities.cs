using System.IO;

namespace TaldaLia.Revit.Extentions.Utilities
{
    public class LibraryUtilities
    {
        /// <summary>
        /// Full path of an installed component's library; a relative location lies under the
        /// folder of the add-in's assembly.
        /// </summary>
        public static string GetInstalledLibraryLocation(string location)
        {
            string addinFolder = Path.GetDirectoryName(typeof(LibraryUtilities).Assembly.Location);
            return Path.GetFullPath(Path.Combine(addinFolder, location));
        }
    }
}
