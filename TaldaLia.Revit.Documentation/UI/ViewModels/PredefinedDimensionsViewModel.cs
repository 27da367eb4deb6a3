/*
 * Supplies the Predefined Dimensions menu. CreateTaskActions yields ten entries, and each one
 * binds a localized label, a tooltip and an icon to one of this class's command methods, which the
 * menu later calls with the current UIApplication. Most command methods follow the same sequence:
 * clear an app-domain value, call the injector for the smart-dimensions tool settings, initialize
 * the smart-dimensions root with the common tool folder, re-read the settings path, and then build
 * and start a command object. The settings path and the ActionExecutor created in the constructor
 * are shared across these calls. A static flag tracks disposal for the whole class.
 */
#nullable disable
using Ac.Mui;
using TaldaLia.Common.Excecutors.Implementations;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using TaldaLia.Revit.FramingExtensions4D.Classes.Utils;
using TaldaLia.Revit.SmartViews.Starts;
using TaldaLia.Utilities.AppDomainUtils;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using ModifyDimensions = TaldaLia.Revit.FramingDimensioning.Plugin.Starts.ModifyDimensions;


namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
	public class PredefinedDimensionsViewModel : IMovableMenuViewMainVM, IDisposable
	{
		#region Variables and Properties
		public string Title { get; set; }
		/// <summary>
		/// The flag is static, so one value serves every instance. It is true before any view model
		/// exists, each constructor overwrites it with ignoreDispose, and any instance's Dispose
		/// sets it back to true. Disposed therefore reflects the last of those calls across all
		/// instances, not the state of one instance.
		/// </summary>
		private static bool _disposed = true;
		public static bool Disposed => _disposed;

		/// <summary>
		/// Nine of the ten commands begin by calling SetSmartDimensionsToolSettingsPath on this
		/// injector. DimensionElementsConfiguration is the only command that does not use it.
		/// </summary>
		FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
		/// <summary>
		/// Read once in the constructor, then read again inside six commands just before it is
		/// passed to the command object. In those six commands the read happens after the injector
		/// and initialization calls, not before them as in the constructor.
		/// </summary>
		private string _smartDimensionsConfigurationPath;
		/// <summary>
		/// Built once per view model from the UIApplication given to the constructor.
		/// DimensionElementsConfiguration and ModifyDimensions both use this same instance.
		/// </summary>
		private ActionExecutor _actionExecutor;
		#endregion

		#region Constructors
		/// <summary>
		/// Only sets the shared static flag. The executor, the injector and the cached path are
		/// left as they are.
		/// </summary>
		public void Dispose()
		{
			_disposed = true;
		}

		public PredefinedDimensionsViewModel(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			// Removes every CRLF pair from the localized text so a title written over several
			// lines shows on one line. For example, "Predefined\r\nDimensions" becomes
			// "PredefinedDimensions", because no space is inserted in place of the line break.
			Title = Localization.GetString("cPredefinedDimensionsMainView").Replace("\r\n", "");
			// With the default false, Disposed reads false right after construction. Passing true
			// leaves it reading true even though this instance is live.
			_disposed = ignoreDispose;
			_actionExecutor = new ActionExecutor(uiApp);

			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
		}
		#endregion

		#region Functions
		/// <summary>
		/// Yields the entries lazily in menu order, so the Localization lookups run only as the
		/// caller enumerates. The third argument is "0" for the first eight entries and "1" for the
		/// last two. The last argument repeats the size suffix (32 or 16) found in each icon file
		/// name.
		/// </summary>
		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			yield return new TaskAction(DimensionElementsInView, Localization.GetString("DimensionElementsInView"), "0",
				new CustomTooltip(Localization.GetString("DimensionElementsInView"), Localization.GetString("DimensionElementsInViewTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/1._Dimension_Elements_in_View32.png", "32");
			yield return new TaskAction(DimensionElementsConfiguration, Localization.GetString("DimensionElementsConfiguration"), "0",
				new CustomTooltip(Localization.GetString("DimensionElementsConfiguration"), Localization.GetString("DimensionElementsConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/2._Dimension_Elements_Configuration32.png", "32");
			yield return new TaskAction(UpdateDimensionsInView, Localization.GetString("UpdateDimensionsInView"), "0",
				new CustomTooltip(Localization.GetString("UpdateDimensionsInView"), Localization.GetString("UpdateDimensionsInViewTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/3._Update_Dimensions_In_View16.png", "16");
			yield return new TaskAction(DeleteDimensionsInView, Localization.GetString("DeleteDimensionsInView"), "0",
				new CustomTooltip(Localization.GetString("DeleteDimensionsInView"), Localization.GetString("DeleteDimensionsInViewTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/4._Delete_Dimensions_in_View16.png", "16");
			yield return new TaskAction(ModifyDimensions, Localization.GetString("ModifyDimensions"), "0",
				new CustomTooltip(Localization.GetString("ModifyDimensions"), Localization.GetString("ModifyDimensionsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/5._Modify_Dimensions16.png", "16");
			yield return new TaskAction(DimensionSelectedElements, Localization.GetString("DimensionSelectedElements"), "0",
				new CustomTooltip(Localization.GetString("DimensionSelectedElements"), Localization.GetString("DimensionSelectedElementsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/6._Dimension_Selected_Elements32.png", "32");
			yield return new TaskAction(UpdateDimensions, Localization.GetString("UpdateDimensions"), "0",
				new CustomTooltip(Localization.GetString("UpdateDimensions"), Localization.GetString("UpdateDimensionsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/7._Update_Dimensions16.png", "16");
			yield return new TaskAction(DeleteDimensions, Localization.GetString("DeleteDimensions"), "0",
				new CustomTooltip(Localization.GetString("DeleteDimensions"), Localization.GetString("DeleteDimensionsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/8._Delete_Dimensions16.png", "16");
			yield return new TaskAction(DimensionElement, Localization.GetString("DimensionElement"), "1",
				new CustomTooltip(Localization.GetString("DimensionElement"), Localization.GetString("DimensionElementTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/9._Dimension_Elements32.png", "32");
			yield return new TaskAction(DimensionsConfiguration, Localization.GetString("DimensionsConfiguration"), "1",
				new CustomTooltip(Localization.GetString("DimensionsConfiguration"), Localization.GetString("DimensionsConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/10._Dimension_Configuration16.png", "16");
		}

		#region SmartDimensions = Autodesk Extentions Framing 4D + Smart Sheets
		public void DimensionElementsInView(UIApplication uiApp)
		{
			// Clears this app-domain key to an empty string before anything else. All ten commands
			// in this class do this as their first step.
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);
			// The settings path is handed over as a delegate to the NoUnits getter, so
			// SmartDimensionsAsyncMainViewVM resolves it whenever it invokes the delegate. This
			// command does not use _smartDimensionsConfigurationPath and does not refresh it.
			var getSettingsApp = new Func<string>(SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits);

			var commandStart = new SmartDimensionsAsyncMainViewVM(getSettingsApp);
			// The async view model is created fresh for each click, so nothing from it is kept
			// between calls.
			commandStart.DimensionElementsInView(uiApp);
		}

		/// <summary>
		/// This command skips the injector and the smart-dimensions initialization. It hands the
		/// shared executor to the command's StartExecute instead of calling Start.
		/// </summary>
		public void DimensionElementsConfiguration(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			var command = new cDimensionElementsConfiguration();
			command.StartExecute(uiApp, _actionExecutor);
		}

		public void UpdateDimensionsInView(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			var commandStart = new UpdateDimensionsInView(_smartDimensionsConfigurationPath);
			commandStart.Start(uiApp);
		}

		public void DeleteDimensionsInView(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");

			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			// Same sequence as UpdateDimensionsInView; only the command type built from the
			// refreshed path differs.
			var commandStart = new DeleteDimensionsInView(_smartDimensionsConfigurationPath);
			commandStart.Start(uiApp);
		}

		public void ModifyDimensions(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			// The using alias at the top of the file makes this name resolve to the type in the
			// FramingDimensioning Starts namespace. Type lookup in a new expression ignores the
			// enclosing method of the same name.
			var commandStart = new ModifyDimensions(_smartDimensionsConfigurationPath);
			// The shared executor is attached before Start, so the command already holds it when
			// it runs. This is the only command here that receives the executor this way.
			commandStart.SetActionExecutor(_actionExecutor);

			commandStart.Start(uiApp);
		}

		public void DimensionSelectedElements(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);
			// Uses the same delegate hand-off as DimensionElementsInView; only the method called
			// on the async view model differs.
			Func<string> getSettingsApp = new Func<string>(SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits);

			var commandStart = new SmartDimensionsAsyncMainViewVM(getSettingsApp);
			commandStart.DimensionSelectedElements(uiApp);
		}

		public void UpdateDimensions(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			// Receives the path refreshed just above, like the other commands that take a settings
			// path.
			var commandStart = new UpdateDimensions(_smartDimensionsConfigurationPath);

			commandStart.Start(uiApp);
		}

		public void DeleteDimensions(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			// This command takes no settings path, and the method never re-reads
			// _smartDimensionsConfigurationPath. The field keeps whatever an earlier call stored.
			var commandStart = new DeleteDimensions();
			commandStart.Start(uiApp);
		}

		public void DimensionElement(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			// Built with the refreshed path, following the same order as UpdateDimensions.
			var commandStart = new DimensionElement(_smartDimensionsConfigurationPath);
			commandStart.Start(uiApp);
		}

		public void DimensionsConfiguration(UIApplication uiApp)
		{
			ConfigAppDomain.SetValue("ApplicationData_SubProductG29CLT", "");
			_framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();

			var pathToCommonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();

			//inicializamos
			SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToCommonToolFolder);

			//obtenemos la configuración que queremos es del JALVORIO.Framing4D
			_smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

			// The configuration entry starts OpenElementConfiguration with the path read just
			// above, after initialization has run.
			var commandStart = new OpenElementConfiguration(_smartDimensionsConfigurationPath);
			commandStart.Start(uiApp);
		}
		#endregion
		#endregion
	}
}
