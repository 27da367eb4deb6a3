/*
 * Prepares the shared process state that the documentation commands need, then hands control back
 * to the command. Start checks the installed package and runs StartProtected only through the
 * licensing check. StartProtected resolves the settings folders, seeds them with XML templates,
 * sets culture, library and QR image settings, calls the command's Start and sends analytics
 * events. The resolved paths live in two static fields and are written into AppDomain-wide keys.
 * The Set...ToolSettingsPath methods re-resolve the root and rewrite those keys for one tool,
 * reading the static paths that LoadOrCreateConfigurationsFileLocation stores.
 */
using System;
using System.IO;
using TaldaLia.Revit.Documentation.Properties;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using Autodesk.Revit.UI;
using TaldaLia.Licensing;
using TaldaLia.Survey.BusinessLogic;
using TaldaLia.Utilities;
using TaldaLia.Utilities.AppDomainUtils;
using AppDomainUtils = TaldaLia.Utilities.AppDomainUtils;
using TaldaLia.Revit.FramingExtensions4D;
using TaldaLia.CommonControls.Services;
using TaldaLia.Revit.FramingExtensions4D.Classes.StartUp;
using TaldaLia.Wpf.Extensions;
using TaldaLia.Wpf.Styles;
using GongSolutions.Wpf.DragDrop;
using Ac.Mui;
using TaldaLia.Revit.SmartTags;
using TaldaLia.Revit.Extentions.Common.Culture;
using TaldaLia.Revit.Extentions.Utilities;
using TaldaLia.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode;
using TaldaLia.Revit.SmartAssemblies.TMP.Rebars;
using TaldaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using TaldaLia.Revit.FramingExtensions4D.Classes.Utils;
using TaldaLia.Revit.FramingExtensions4D.Classes.Cache.GlobalCache;
using TaldaLia.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using TaldaLia.DataAnalytics.GoogleAnalytics;


namespace TaldaLia.Revit.Documentation.Core
{
    /// <summary>
    /// Serves both as the FramingSettingsPathsInjector that commands pass to their view models and
    /// as the driver that calls ICommandStart.Start after setup.
    /// </summary>
    public class Core : FramingSettingsPathsInjector
    {
        private ICommandStart _command;
        /// <summary>
        /// Static, so shared by all Core instances; set only by
        /// LoadOrCreateConfigurationsFileLocation.
        /// </summary>
        private static string _userSettingsPath;
        /// <summary>
        /// Each Set...ToolSettingsPath method feeds the current value back in as the initial
        /// personal path when it re-resolves the root.
        /// </summary>
        private static string _settingsRootPath;

        internal Core(UIApplication uiApp, ICommandStart command)
        {
            UIApp = uiApp;
            _command = command;
        }

        /// <summary>
        /// Keeps its default value until StartProtected runs, which sets Failed first and then the
        /// command's own result.
        /// </summary>
        public Result Result { get; private set; }

        public UIApplication UIApp { get; private set; }

        /// <summary>
        /// If the package check or the license check fails, StartProtected never runs and Result is
        /// not assigned.
        /// </summary>
        public void Start()
        {
            if (!CheckCurrentPackageAndSoftware.Check()) return;
            LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForSmartDocumentationLicense);
        }
        /// <summary>
        /// Re-resolves the root from the user settings folder, seeds templates there, and points
        /// the views dimensioning rule key at its Dimensions subfolder, e.g. root R gives
        /// R\Dimensions.
        /// </summary>
        public void SetSmartViewsToolSettingsPath()
        {
            _settingsRootPath = ConfigurePathsController.Create()
                    .SetDirectoryPath(_userSettingsPath)
                    .SetInitialPersonalPath(_settingsRootPath)
                    .GetActiveLocation();

            SetupInstallTemplates(_settingsRootPath);


            ///SmartViews SmartViews
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", _settingsRootPath);
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_ConfigsSmartViewsDimensioningRulePath", Path.Combine(_settingsRootPath, "Dimensions"));
        }

        /// <summary>
        /// Only rewrites AppDomain keys: it clears the key the other methods fill with a path and
        /// leaves _settingsRootPath untouched.
        /// </summary>
        public void SetSmartSheetsToolSettingsPath()
        {
            ///SmartSheets SmartSheets
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", null);
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "DOCUMENTATION");
        }

        public void SetSortMarkToolSettingsPath()
        {
            _settingsRootPath = ConfigurePathsController.Create()
                   .SetDirectoryPath(_userSettingsPath)
                   .SetInitialPersonalPath(_settingsRootPath)
                   .GetActiveLocation();

            SetupInstallTemplates(_settingsRootPath);

            ///SortMark SortMark
            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles", _userSettingsPath);
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29", TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_SubProductG29); //No HACK
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29StaticFolder", @"DOC2026");

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "Numbering");

            ///SortMark SortMark
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.SmartDocumentation;

            // Runs while the keys written above are in place and before the key below is cleared;
            // its return value is discarded.
            ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", null);
        }

        public void SetSmartAssembliesToolSettingsPath()
        {
            _settingsRootPath = ConfigurePathsController.Create()
                   .SetDirectoryPath(_userSettingsPath)
                   .SetInitialPersonalPath(_settingsRootPath)
                   .GetActiveLocation();

            SetupInstallTemplates(_settingsRootPath);
            ///SmartAssemblies SmartAssemblies
            GLOBAL_PARAMETERS.VIEW_CONFS_FOLDER_NAME = @"WorkshopDrawingConfigurations";

            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles", _userSettingsPath);

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29", TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_SubProductG29); //No HACK

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "Assemblies");

            // Path.Combine uses the platform separator, giving
            // Assemblies\DimensioningConfigurations on Windows.
            GLOBAL_PARAMETERS.DIM_CONFS_FOLDER_NAME = Path.Combine("Assemblies", "DimensioningConfigurations");
            GLOBAL_SETTINGS.UseFramingDimensioningSystem = false;
            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = @"Dimensions";
            // This tool stores the user settings folder in this key, not the resolved root that
            // LoadOrCreateConfigurationsFileLocation stores there.
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", _userSettingsPath);
            AppDomainUtils.ConfigAppDomain.SetComponentLibaryPathDomain("");


            // Built from the add-in id active in the running application.
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = new SmartAssembliesAddinInfo(UIApp.ActiveAddInId);
        }

        public void SetSmartDimensionsToolSettingsPath()
        {
            _settingsRootPath = ConfigurePathsController.Create()
                   .SetDirectoryPath(_userSettingsPath)
                   .SetInitialPersonalPath(_settingsRootPath)
                   .GetActiveLocation();

            SetupInstallTemplates(_settingsRootPath);

            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles", _userSettingsPath);

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29", TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_SubProductG29); //No HACK

            // Assigned first because the next line reads it back as the CLT value.
            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = @"Dimensions";
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME);
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_ConfigsSmartViewsDimensioningRulePath", Path.Combine(_settingsRootPath, "Dimensions"));
        }

        public void SetCommonToolSettings()
        {
            _settingsRootPath = ConfigurePathsController.Create()
                    .SetDirectoryPath(_userSettingsPath)
                    .SetInitialPersonalPath(_settingsRootPath)
                    .GetActiveLocation();

            SetupInstallTemplates(_settingsRootPath);

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29", TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_SubProductG29); //No HACK

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.SmartDocumentation;
        }

        /// <summary>
        /// The root must be resolved before templates are seeded and paths registered, and the
        /// command runs only after culture, document and library state are set, so its Start sees
        /// all of them.
        /// </summary>
        private void StartProtected()
        {
            // Failed stays in place if any step before the command's Start throws.
            Result = Result.Failed;

            // The instances are discarded; the constructors run only for their preloading side
            // effect, and reading DragDrop.DataFormat likewise forces that type's static
            // initialization.
            _ = new TaldaLia.Wpf.Styles.WpfStylesPreload();

            _ = new TaldaLia.Wpf.Extensions.WpfStylesPreload();

            var dragDropFormat = DragDrop.DataFormat;

            _settingsRootPath = LoadOrCreateConfigurationsFileLocation();

            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = "Dimensions";


            // A blank root skips seeding, since SetupInstallTemplates would try to create a
            // directory from it.
            if (!string.IsNullOrWhiteSpace(_settingsRootPath))
            {
                SetupInstallTemplates(_settingsRootPath);
            }

            SmartTagsInitializer.PrepareSmartTags(UIApp);

            // The culture is reset to its original first and the package language applied
            // afterwards, so the package language is the final UI culture.
            Utils.Culture.ResetCurrentCultureToOriginal(); //https://stackoverflow.com/questions/723407/datetime-tostring-in-the-system-default-culture
            Localization.Language = CurrentPackage.InstalledPackage.Language;

            CultureUtils.SetUiCulture(CurrentPackage.InstalledPackage.Language);
            // ActiveUIDocument is null when no document is open in Revit, so these lines need an
            // open document.
            FramingStartupUtils.InitalizeLibraryTypeByMetricImperial(UIApp.ActiveUIDocument.Document);

            GLOBAL_PARAMETERS.IsWallPlus = false;

            GLOBAL_SETTINGS.DocumentStatic = UIApp.ActiveUIDocument.Document;

            GLOBAL_STATE.CommonSettingFolderName = "DOCUMENTATION";

            QrBarcodeManager.SetQrBarcodeDefaultFolderNameForQrImages("Images");
            QrBarcodeManager.SetQrBarcodeFileLocationFileNameInUserSettings("ImagesPathSettings.xml");

            RebarImageService.SetQrBarcodeDefaultFolderNameForQrImages("Images");
            RebarImageService.SetQrBarcodeFileLocationFileNameInUserSettings("ImagesPathSettings.xml");
            // The null-conditional access passes null on when there is no installed component
            // instead of throwing here.
            string libraryPathFull = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent?.LibraryLocation);
            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.LibraryPathFull", libraryPathFull);

            ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml();

            InitializeGA(UIApp);

            // Control returns to the command that created this Core; virtual dispatch picks a
            // derived command's Start override where there is one.
            Result = _command.Start(UIApp);

            // The event name is the localized text looked up by the command's class name, e.g.
            // UpdateAssemblies, and the value is the result name such as Succeeded or Failed.
            Ga4Helper.SendCommandEventToGa(Localization.GetString(_command.GetType().Name), Result.ToString());

            SurveyHelper.InitializeSurvey();
            Ga4Helper.SendEvents();
        }

        /// <summary>
        /// Seeds a folder only when it holds no XML file at any depth: the installed library's XML
        /// files are copied in with their folder structure, then empty folders are removed. A
        /// folder with one XML file in any subfolder is left as is. Every exception is swallowed,
        /// including one from a null installed component, so the folder may stay empty or absent
        /// without the caller knowing.
        /// </summary>
        public static void SetupInstallTemplates(string pathToConfig)
        {
            try
            {
                if (Directory.Exists(pathToConfig) == false)
                {
                    Directory.CreateDirectory(pathToConfig);
                }

                if (Directory.GetFiles(pathToConfig, "*.xml", SearchOption.AllDirectories).Length == 0)
                {
                    string s = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
                    if (InputOutputUtilities.DirectoryExists(s))
                    {
                        InputOutputUtilities.CopyDirectoryAndSubDirectories(s, pathToConfig, true, "*.xml");
                    }

                    InputOutputUtilities.DeleteEmptyFolders(pathToConfig);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the cache, initializes the AppDomain config, and builds the default root as
        /// roaming AppData joined with the product and sub-product resource names. The user
        /// settings folder is the component display name plus " User Settings", e.g. X gives "X
        /// User Settings", and becomes _userSettingsPath. The active location is resolved from that
        /// folder with the default as starting point, then returned and stored under both the
        /// config root and sub-product keys.
        /// </summary>
        public static string LoadOrCreateConfigurationsFileLocation()
        {
            CacheManager.Clear();

            ConfigAppDomain.InitAppDomain(Localization.Language, Resources.ApplicationData_ProductG29, Resources.ApplicationData_SubProductG29);


            string environmentApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string productName = TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_ProductG29;
            string subProductName = TaldaLia.Revit.Documentation.Properties.Resources.ApplicationData_SubProductG29;

            string sourceLocationDefault = Path.Combine(environmentApplicationData, productName, subProductName);
            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", sourceLocationDefault);


            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.ComponentDisplayName", subProductName);

            string componentDisplayName = AppDomainUtils.ConfigAppDomain.GetComponentDisplayName();
            string userSettingsFolderName = componentDisplayName + " User Settings";

            string fileLocationSpecific = AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(userSettingsFolderName);
            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles", fileLocationSpecific);
            _userSettingsPath = fileLocationSpecific;

            string activeLocation = TaldaLia.CommonControls.Services.ConfigurePathsController.Create()
                .SetDirectoryPath(fileLocationSpecific)
                .SetInitialPersonalPath(sourceLocationDefault)
                .GetActiveLocation();

            sourceLocationDefault = activeLocation;

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_ConfigsRootPath", sourceLocationDefault);

            AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_SubProductG29_HACK", sourceLocationDefault);
            // Window settings go in a Tool Settings subfolder of the user settings folder, not of
            // the config root.
            AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles.Window", Path.Combine(fileLocationSpecific, "Tool Settings"));

            return sourceLocationDefault;
        }

        /// <summary>
        /// Any exception while reading these values or starting tracking is swallowed, so it does
        /// not reach StartProtected.
        /// </summary>
        public static void InitializeGA(UIApplication uiApp)
        {
            try
            {
                string clientId = uiApp.Application.LoginUserId;
                string trackingId = "G-XXXXXXXXXX";
                string apiSecret = "YOUR_GA4_API_SECRET";
                string software = uiApp.Application.VersionNumber; // (2026) //Version Tool / Revit / OfficeSuite
                string product = CurrentPackage.InstalledPackage.Name; // ("Phase", "Brace", "Stand-Alone Wrapper")
                // Only the minor part of the package version is reported.
                string version = CurrentPackage.Package.VersionMinor.ToString();

                Ga4Helper.InitializeGA4Tracking(clientId, trackingId, apiSecret, software, product, version);
            }
            catch
            {
            }
        }
    }
}
