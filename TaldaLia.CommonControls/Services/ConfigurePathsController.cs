using System.IO;

namespace TaldaLia.CommonControls.Services
{
    /// <summary>
    /// Keeps the location of the configuration files in a small text file in the user's settings
    /// folder; until one is kept, the initial personal path is kept and returned. The file is not
    /// XML, so it does not count as a configuration when the user settings folder lies under the
    /// configurations location.
    /// </summary>
    public class ConfigurePathsController
    {
        private const string SettingsFileName = "ConfigurationFilesLocation.txt";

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
                File.WriteAllText(settingsFile, _initialPersonalPath);
            }
            return File.ReadAllText(settingsFile);
        }
    }
}
