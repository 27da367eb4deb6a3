/*
 * Supplies the view tools for a movable menu: the interface method yields six task actions, each
 * tying a localized label, tooltip, pack-URI icon and size string to a callback in this class.
 * Each callback receives the UIApplication. All but ViewsConfiguration first point the injected
 * settings path at the Smart Views tool settings, then create and start a new command.
 * Constructing an instance and enumerating its actions both set the process-wide
 * GLOBAL_STATE.FRAME_HOST_TYPE to hostViewsOnSheet. A static flag tracks disposal; the constructor
 * clears it unless ignoreDispose is true, and Dispose sets it again.
 */
using System;
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingExtensions4D;
using TaldaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using TaldaLia.Revit.SmartViews.Commands;
using TaldaLia.Revit.SmartViews.Starts;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;

namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
    public class ViewsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Must be non-null for every callback except ViewsConfiguration, which never uses it.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        public string Title { get; set; }

        /// <summary>
        /// Static and separate from the flag in SheetsViewModel. Its initial true value holds until
        /// a constructor runs.
        /// </summary>
        private static bool _disposed = true;

        public static bool Disposed => _disposed;

        /// <summary>
        /// Only sets the shared flag; GLOBAL_STATE keeps whatever value it had.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        public ViewsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,
            bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes every CR-LF pair from the localized title, so a multi-line resource shows on
            // one line.
            Title = Localization.GetString("cViewsMainView").Replace("\r\n", "");
            
            // Applies to all instances. With the default false, Disposed reads false; passing true
            // leaves it reporting true.
            _disposed = ignoreDispose;

            // This writes shared global state, so creating this view model changes the frame host
            // type for any other code that reads it.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.hostViewsOnSheet;   
        }

        #region Interface Implementations

        /// <summary>
        /// Deferred by the iterator: the assignment below runs only when enumeration starts, not
        /// when the method is called. It runs again on every enumeration, which restores the value
        /// if other code changed it after construction.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.hostViewsOnSheet;

            yield return new TaskAction(CreateSingleElementViews,
                Localization.GetString("CreateSingleElementViews"),
                "0",
                new CustomTooltip(Localization.GetString("CreateSingleElementViews"),
                    Localization.GetString("CreateSingleElementViewsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/1._Create_Single-Element_Views32.png",
                "32"
            );

            yield return new TaskAction(CreateMultiElementViews,
                Localization.GetString("CreateMultiElementViews"),
                "0",
                new CustomTooltip(
                    header: Localization.GetString("CreateMultiElementViews"),
                    detailedContent:Localization.GetString("CreateMultiElementViewsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/2._Create_Multi-Elements_Views32.png",
                "32"
            );

            yield return new TaskAction(ViewsConfiguration,
                Localization.GetString("ViewsConfiguration"),
                "0",
                new CustomTooltip(
                    header: Localization.GetString("ViewsConfiguration"),
                    detailedContent: Localization.GetString("ViewsConfigurationTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/3._View_Configurations32.png",
                "32"
            );

            yield return new TaskAction(UpdateSingleElementViews,
                Localization.GetString("UpdateSingleElementViews"),
                "0",
                new CustomTooltip(
                    header: Localization.GetString("UpdateSingleElementViews"),
                    detailedContent: Localization.GetString("UpdateSingleElementViewsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/4._Update_Single-Element_Views16.png",
                "16");

            yield return new TaskAction(UpdateMultiElementViews,
                Localization.GetString("UpdateMultiElementViews"),
                "0",
                new CustomTooltip(
                    header: Localization.GetString("UpdateMultiElementViews"),
                    detailedContent: Localization.GetString("UpdateMultiElementViewsTooltip")),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/5._Update_Multi-Element_Views16.png",
                "16"
            );

            // These locals feed only the tooltip; the label argument reads the same key a second
            // time.
            string header = Localization.GetString("DeleteSingleElementViews");
            string tooltip = Localization.GetString("DeleteSingleElementViewsTooltip");
                

            yield return new TaskAction(DeleteSingleElementViews,
                Localization.GetString("DeleteSingleElementViews"),
                "0",
                new CustomTooltip(
                    header: header,
                    detailedContent: tooltip),
                "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/1Views/6._Delete_Single-Element_Views16.png",
                "16"
            );
        }

        #endregion

        #region Main Methods

        public void CreateSingleElementViews(UIApplication uiApp)
        {
            // Set before the command is built and started. Every Smart Views callback here except
            // ViewsConfiguration keeps this order.
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();

            // The two create methods differ only by this flag: false here and true in
            // CreateMultiElementViews.
            var cmd = new SmartViewsGenerate(false);
            cmd.Start(uiApp);
        }

        public void CreateMultiElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();

            var cmd = new SmartViewsGenerate(true);
            cmd.Start(uiApp);
        }

        public void ViewsConfiguration(UIApplication uiApp)
        {
            // Skips the settings path call and uses StartExecute instead of Start.
            var cmd = new cViewsConfiguration();
            cmd.StartExecute(uiApp);
        }

        public void UpdateSingleElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();

            // As with creation, the two update methods differ only by this flag: false here and
            // true in UpdateMultiElementViews.
            var cmd = new SmartViewsUpdate(false);
            cmd.Start(uiApp);
        }
        public void UpdateMultiElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();

            var cmd = new SmartViewsUpdate(true);
            cmd.Start(uiApp);
        }

        public void DeleteSingleElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();

            // Uses the same path setup as the other Smart Views callbacks, then starts a new
            // delete command for this call.
            var cmd = new cDeleteViews();
            cmd.Start(uiApp);
        }

        #endregion
    }
}
