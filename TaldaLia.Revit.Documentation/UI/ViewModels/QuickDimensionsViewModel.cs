/*
 * Supplies the Quick Dimensions menu. CreateTaskActions yields nine localized entries in three
 * groups, "0", "1" and "2", with three entries each. Each entry is bound to a method here that the
 * menu calls with the current UIApplication. Every method first calls the shared injector's
 * SetSmartSheetsToolSettingsPath, then creates a command from the SmartDimensions Commands
 * namespace with CheckForLicence set to false and starts it. Unlike PredefinedDimensionsViewModel,
 * these methods clear no app-domain value and run no smart-dimensions initialization.
 */
#nullable disable
using Ac.Mui;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
	internal class QuickDimensionsViewModel : IMovableMenuViewMainVM, IDisposable
	{
		#region Variables and Properties
		public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
		public string Title { get; set; }
		/// <summary>
		/// This flag is static and separate from PredefinedDimensionsViewModel's flag. It is true
		/// until an instance is constructed, then each constructor sets it and any Dispose resets
		/// it. It therefore reflects the last of those calls across all instances of this class.
		/// </summary>
		private static bool _disposed = true;
		public static bool Disposed => _disposed;

		/// <summary>
		/// Assigned once in the constructor and read by every command method. Each method calls
		/// SetSmartSheetsToolSettingsPath on it and never the smart-dimensions variant used by the
		/// other menu.
		/// </summary>
		private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

		#endregion

		#region Constructors
		/// <summary>
		/// Only flips the shared static flag; nothing else is released.
		/// </summary>
		public void Dispose()
		{
			_disposed = true;
		}

		public QuickDimensionsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			// Removes CRLF pairs from the localized title without inserting a space, so
			// "Quick\r\nDimensions" becomes "QuickDimensions".
			Title = Localization.GetString("cQuickDimensionsMainView").Replace("\r\n", "");
			// With the default false, Disposed reads false once this instance exists. Passing true
			// keeps it true.
			_disposed = ignoreDispose;
		}
		#endregion

		#region Functions
		/// <summary>
		/// Entries are produced lazily in menu order, and the localized strings are fetched only
		/// while the caller enumerates. The last argument matches the 32 or 16 suffix in each icon
		/// file name.
		/// </summary>
		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			yield return new TaskAction(InsertDimensions, Localization.GetString("InsertDimensions"), "0",
				new CustomTooltip(Localization.GetString("InsertDimensions"), Localization.GetString("InsertDimensionsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/1._Insert_Dimensions32.png", "32");
			yield return new TaskAction(QuickDimensioningConfiguration, Localization.GetString("QuickDimensioningConfiguration"), "0",
				new CustomTooltip(Localization.GetString("QuickDimensioningConfiguration"), Localization.GetString("QuickDimensioningConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/2._Insert_Dimensioning_Configuration32.png", "32");
			yield return new TaskAction(DimensionLevels, Localization.GetString("DimensionLevels"), "0",
				new CustomTooltip(Localization.GetString("DimensionLevels"), Localization.GetString("DimensionLevelsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/3._Dimension_Levels16.png", "16");
			yield return new TaskAction(PreselectedWallDimensioning, Localization.GetString("PreselectedWallDimensioning"), "1",
				new CustomTooltip(Localization.GetString("PreselectedWallDimensioning"), Localization.GetString("PreselectedWallDimensioningTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/4._Preselected_Wall_Dimensioning32.png", "32");
			yield return new TaskAction(WallDimensionConfiguration, Localization.GetString("WallDimensionConfiguration"), "1",
				new CustomTooltip(Localization.GetString("WallDimensionConfiguration"), Localization.GetString("WallDimensionConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/5._Wall_Dimension_Configuration32.png", "32");
			yield return new TaskAction(AutoSelectWallsUsingConfigurationParameters, Localization.GetString("AutoSelectWallsUsingConfigurationParameters"), "1",
				new CustomTooltip(Localization.GetString("AutoSelectWallsUsingConfigurationParameters"), Localization.GetString("AutoSelectWallsUsingConfigurationParametersTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/6._Auto_Select_Walls_Using_Configuration_Parameters16.png", "16");
			yield return new TaskAction(JoinDimensions, Localization.GetString("JoinDimensions"), "2",
				new CustomTooltip(Localization.GetString("JoinDimensions"), Localization.GetString("JoinDimensionsTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/7._Join_Dimensions32.png", "32");
			yield return new TaskAction(ChangeDimensionOffsetFromWall, Localization.GetString("ChangeDimensionOffsetFromWall"), "2",
				new CustomTooltip(Localization.GetString("ChangeDimensionOffsetFromWall"), Localization.GetString("ChangeDimensionOffsetFromWallTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/8._Change_Dimension_Offset_From_Wall16.png", "16");
			yield return new TaskAction(ChangeDimensionOffsetFromDimension, Localization.GetString("ChangeDimensionOffsetFromDimension"), "2",
				new CustomTooltip(Localization.GetString("ChangeDimensionOffsetFromDimension"), Localization.GetString("ChangeDimensionOffsetFromDimensionTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/4QuickDimensions/9._Change_Dimension_Offset_From_Dimension16.png", "16");
		}

		public void InsertDimensions(UIApplication uiApp)
		{
			// The injector call comes before the command is built and started. Every method in
			// this class repeats this same two-step order.
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			// CheckForLicence is set to false through the object initializer, so it is already
			// false when Start runs. Every command in this class is built this way.
			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.InsertDimension() { CheckForLicence = false};
			commandStart.Start(uiApp);
		}

		public void QuickDimensioningConfiguration(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			// The configuration entry starts the type named SmartDimensions from the Commands
			// namespace, written with its full name like the others.
			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.SmartDimensions() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void DimensionLevels(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.DimensionLevels() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void PreselectedWallDimensioning(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.PreselectedWallsDimensioning() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void WallDimensionConfiguration(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			// The method name and the command type name differ here. Trace this entry by
			// CommandPreselectedWallsDimensioningConfiguration.
			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.CommandPreselectedWallsDimensioningConfiguration() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void AutoSelectWallsUsingConfigurationParameters(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			// The auto-select entry runs CommandSameOrientationDimensioning, whose name does not
			// match the method, so search by the type when tracing it.
			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.CommandSameOrientationDimensioning() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void JoinDimensions(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.CommandJoinDimensions() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void ChangeDimensionOffsetFromWall(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			// The offset-from-wall entry runs CommandChangeDimensionOffset, while the
			// offset-from-dimension entry below runs ChangeDimensionOffsetFromDimension. Keep the
			// two apart when changing either one.
			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.CommandChangeDimensionOffset() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		public void ChangeDimensionOffsetFromDimension(UIApplication uiApp)
		{
			_framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();

			var commandStart = new TaldaLia.Revit.SmartDimensions.Commands.ChangeDimensionOffsetFromDimension() { CheckForLicence = false };
			commandStart.Start(uiApp);
		}

		#endregion
	}
}
