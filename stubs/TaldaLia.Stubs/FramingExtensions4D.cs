// Stand-in for the settings globals and path utilities of the maker's FramingExtensions4D library.
using System.IO;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using TaldaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using TaldaLia.Utilities.AppDomainUtils;

namespace TaldaLia.Revit.FramingExtensions4D
{
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE;
        public static string CommonSettingFolderName;
        public static SmartAssembliesAddinInfo SMART_ASSEMBLIES_DYNAMIC_SETTINGS;
    }

    public static class GLOBAL_PARAMETERS
    {
        public static string VIEW_CONFS_FOLDER_NAME;
        public static string DIM_CONFS_FOLDER_NAME;
        public static string SDIM_CONFS_FOLDER_NAME;
        public static bool IsWallPlus;
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType
    {
        SmartDocumentation,
        hostViewsOnSheet
    }

    public class SmartAssembliesAddinInfo
    {
        public SmartAssembliesAddinInfo(AddInId addInId)
        {
            AddInId = addInId;
        }

        public AddInId AddInId { get; }
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx
{
    public static class GLOBAL_SETTINGS
    {
        public static bool UseFramingDimensioningSystem;
        public static Document DocumentStatic;
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.Classes.StartUp
{
    public static class FramingStartupUtils
    {
        public static void InitalizeLibraryTypeByMetricImperial(Document document)
        {
        }
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.Classes.Cache.GlobalCache
{
    public static class CacheManager
    {
        public static void Clear()
        {
        }
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Paths under the configurations root that Core puts into ConfigAppDomain ("ApplicationData_ConfigsRootPath").
    /// </summary>
    public static class ConfigurationRepositoryPathUtils
    {
        private static string Root => ConfigAppDomain.GetValue("ApplicationData_ConfigsRootPath") ?? "";

        /// <summary>
        /// The folder of the tool named by "ApplicationData_SubProductG29CLT".
        /// </summary>
        public static string GetFramingToolsMainToolFolder()
        {
            return Path.Combine(Root, ConfigAppDomain.GetValue("ApplicationData_SubProductG29CLT") ?? "");
        }

        /// <summary>
        /// The folder shared by the tools, named by GLOBAL_STATE.CommonSettingFolderName.
        /// </summary>
        public static string GetPathToCommonToolFolder()
        {
            return Path.Combine(Root, GLOBAL_STATE.CommonSettingFolderName ?? "");
        }

        /// <summary>
        /// Writes DefaultConfigurationFilesLocation.xml, holding the configurations root, into the user settings
        /// folder when it is not there.
        /// </summary>
        public static void CreateDefaultConfigurationFilesLocationUserSettingsPathXml()
        {
            string file = Path.Combine(ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles"), "DefaultConfigurationFilesLocation.xml");
            if (!File.Exists(file))
            {
                new XElement("DefaultConfigurationFilesLocation", Root).Save(file);
            }
        }
    }
}

namespace TaldaLia.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode
{
    public class QrBarcodeManager
    {
        public static void SetQrBarcodeDefaultFolderNameForQrImages(string name)
        {
        }

        public static void SetQrBarcodeFileLocationFileNameInUserSettings(string name)
        {
        }
    }
}
