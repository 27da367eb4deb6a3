using Ac.Mui;
using Autodesk.Revit.UI;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using TaldaLia.Utilities.AppDomainUtils;

namespace TaldaLia.Revit.Documentation.Menu.cImagesConfigurationFilesLocation
{
    /// <summary>
    /// Lets the user choose the folder where the images are saved; the choice is kept in
    /// ImagesPathSettings.xml in the user settings folder that Core sets.
    /// </summary>
    internal class ConfigureImagesPaths
    {
        public void Start(UIApplication uiApp)
        {
            using (var dialog = new FolderBrowserDialog { Description = Localization.GetString("ImagesSaveLocation"), SelectedPath = LoadImagesPath() })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SaveImagesPath(dialog.SelectedPath);
                }
            }
        }

        private static string SettingsFile => Path.Combine(ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles"), "ImagesPathSettings.xml");

        /// <summary>
        /// The kept choice, or the Images folder under the settings root when none is kept.
        /// </summary>
        internal static string LoadImagesPath()
        {
            return File.Exists(SettingsFile) ? XElement.Load(SettingsFile).Value : Path.Combine(ConfigAppDomain.GetValue("ApplicationData_ConfigsRootPath"), "Images");
        }

        internal static void SaveImagesPath(string path)
        {
            new XElement("ImagesPath", path).Save(SettingsFile);
        }
    }
}
