// Stand-in for the maker's TaldaLia.Utilities library: settings kept in the AppDomain's data, the user's application data folders, and the culture reset.
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace TaldaLia.Utilities
{
    public static class Utils
    {
        public static class Culture
        {
            /// <summary>
            /// Sets the thread's culture to the system's: under Mono, the one that the process started with.
            /// </summary>
            public static void ResetCurrentCultureToOriginal()
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InstalledUICulture;
            }
        }
    }
}

namespace TaldaLia.Utilities.AppDomainUtils
{
    public static class ConfigAppDomain
    {
        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// The value kept under the key; null when none is.
        /// </summary>
        public static string GetValue(string key)
        {
            return AppDomain.CurrentDomain.GetData(key) as string;
        }

        public static void InitAppDomain(string language, string product, string subProduct)
        {
            SetValue("Language", language);
            SetValue("ApplicationData_ProductG29", product);
            SetValue("ApplicationData_SubProductG29", subProduct);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG29.ComponentDisplayName");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            SetValue("PelreLiaRevitBidExtentionsG29.ComponentLibraryPath", path);
        }
    }

    public static class ApplicationData
    {
        /// <summary>
        /// The folder under the user's application data for the product and sub-product given to InitAppDomain;
        /// created when missing.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string folderName)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                ConfigAppDomain.GetValue("ApplicationData_ProductG29"), ConfigAppDomain.GetValue("ApplicationData_SubProductG29"), folderName);
            return Directory.CreateDirectory(folder).FullName;
        }
    }
}
