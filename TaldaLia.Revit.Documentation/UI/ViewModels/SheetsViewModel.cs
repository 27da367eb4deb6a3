/*
 * Supplies the sheet tools for a movable menu: the interface method yields five task actions, each
 * tying a localized label, tooltip, pack-URI icon and size string to a callback in this class.
 * Each callback receives the UIApplication, usually sets a settings path through the injected
 * helper, then creates and starts a new command. A static flag shared by all instances records
 * whether the view model is disposed.
 */
using System;
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using TaldaLia.Revit.SmartSheets.Commands;
using TaldaLia.Revit.SmartViews.Commands;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;

namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
    internal class SheetsViewModel : IMovableMenuViewMainVM, IDisposable
    {

        /// <summary>
        /// Kept for the object's lifetime. Every callback except
        /// DistributeViewsOnSheetConfiguration calls it, so it must be non-null for those.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Static, so the class holds one value rather than one per instance. It reads true until
        /// some constructor runs.
        /// </summary>
        private static bool _disposed = true;

        public static bool Disposed => _disposed;

        /// <summary>
        /// Only sets the shared flag; nothing else is released.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        public SheetsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,
            bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes every CR-LF pair, so a multi-line resource becomes one line. A lone line
            // feed is left in place.
            Title = Localization.GetString("cSheetsMainView").Replace("\r\n", "");
            // Overwrites the flag for the whole class. The default false marks it not disposed,
            // while passing true keeps Disposed reporting true even for this new instance.
            _disposed = ignoreDispose;
        }

        #region Interface Implementations

        /// <summary>
        /// This is an iterator, so nothing is built until enumeration. Each enumeration creates new
        /// TaskAction objects and reads the localized strings again.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            yield return new TaskAction(CreateSharedParameters
                ,
                Localization.GetString("CreateSharedParameters"),
                "0",
                new CustomTooltip(Localization.GetString("CreateSharedParameters"),
                    Localization.GetString("CreateSharedParametersTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/8Sheets/1._Create_Shared_Parameters.png",
                "16"
            );

            yield return new TaskAction(ManageSheets
                ,
                Localization.GetString("ManageSheets"),
                "0",
                new CustomTooltip(Localization.GetString("ManageSheets"),
                    Localization.GetString("ManageSheetsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/8Sheets/2._Manage_Sheets32.png",
                "32"
            );

            yield return new TaskAction(ManageViewports
                ,
                Localization.GetString("ManageViewports"),
                "0",
                new CustomTooltip(Localization.GetString("ManageViewports"),
                    Localization.GetString("ManageViewportsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/8Sheets/3._Manage_Viewports32.png",
                "32"
            );

            yield return new TaskAction(DistributeViewsOnSheet
                ,
                Localization.GetString("DistributeViewsOnSheet"),
                "1",
                new CustomTooltip(Localization.GetString("DistributeViewsOnSheet"),
                    Localization.GetString("DistributeViewsOnSheetTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/8Sheets/4._Distribute_Views_On_Sheets32.png",
                "32"
            );

			yield return new TaskAction(DistributeViewsOnSheetConfiguration
								,
				Localization.GetString("DistributeViewsOnSheetConfiguration"),
				"1",
				new CustomTooltip(Localization.GetString("DistributeViewsOnSheetConfiguration"),
					Localization.GetString("DistributeViewsOnSheetConfigurationTooltip")),
				"pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/8Sheets/5._Distribute_Views_On_Sheets_Configuration32.png",
				"32"
			);
		}

		#endregion

		#region Main Methods

		public void CreateSharedParameters(UIApplication uiApp)
		{
            // Runs before the command is created and started. ManageSheets and ManageViewports
            // keep the same order.
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

            // A new command object is made on every call, so no command state carries over between
            // runs. CheckForLicence is switched off for each of the three Smart Sheets commands.
            var cmd = new CommandCreateParameters { CheckForLicence = false };
			cmd.Start(uiApp);
		}

        public void ManageSheets(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

            var cmd = new cManageSheets { CheckForLicence = false };
            cmd.Start(uiApp);
        }

        public void ManageViewports(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

            var cmd = new cViewports { CheckForLicence = false };
            cmd.Start(uiApp);
        }

        public void DistributeViewsOnSheet(UIApplication uiApp)
        {
            // Uses the common tool settings instead of the Smart Sheets path. It leaves
            // CheckForLicence at the command's own default.
            _framingSettingsPathsInjectorCLT.SetCommonToolSettings();

            var cmd = new cPlaceSheet();
            cmd.Start(uiApp);
        }

        public void DistributeViewsOnSheetConfiguration(UIApplication uiApp)
        {
            var cmd = new cDistributeViewsOnSheetConfiguration();
            // Calls StartExecute instead of Start and sets no settings path first.
            cmd.StartExecute(uiApp);
        }

        #endregion
    }
}
