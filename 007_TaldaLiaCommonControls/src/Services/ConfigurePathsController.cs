using System.IO;
using System.Xml.Linq;

namespace TaldaLia.CommonControls.Services
{
    /// <summary>
    /// Keeps the location of the configuration files in a small settings file in the user's
    /// settings folder; until one is kept, the initial personal path is kept and returned.
    /// </summary>
    public class ConfigurePathsController
    {
        private const string SettingsFileName = "ConfigurationFilesLocation.xml";

        private string _directoryPath;
        private string _initialPersonalPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        public ConfigurePathsController SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public string GetActiveLocation()
        {
            string settingsFile = Path.Combine(_directoryPath, SettingsFileName);
            if (!File.Exists(settingsFile))
            {
                new XElement("ActiveLocation", _initialPersonalPath).Save(settingsFile);
            }
            return XElement.Load(settingsFile).Value;
        }
    }
}
