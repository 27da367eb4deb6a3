/*
 * Supplies a menu panel of six TaskAction entries in three groups, each wired to a handler that
 * builds a new command object and starts it with the UIApplication. Three handlers pass the smart
 * assemblies settings-path setter, the QR handler passes the sort mark setter, and the
 * configuration and save-location handlers pass only the application. Like the assembly views
 * panel, it keeps a static open flag that the constructor sets and Dispose clears. Unlike that
 * panel, it creates no Preload and has no sub-view property.
 */
using Ac.Mui;
using TaldaLia.Revit.Documentation.Core;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.SmartAssemblies.Commands;
using TaldaLia.Revit.SmartAssemblies.Commands.Rebar;
using TaldaLia.Wpf.Controls.CustomControls.ToolTips;
using TaldaLia.Wpf.Extensions;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Text;

namespace TaldaLia.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Menu panel for rebar image and QR barcode commands; it follows the same open-flag pattern as
    /// the assembly views panel.
    /// </summary>
    class ImagesViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Source of both setter delegates used in this panel: the smart assemblies one, and the
        /// sort mark one for the QR entry.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        
        /// <summary>
        /// Shared by all instances; true means no images panel is open.
        /// </summary>
        private static bool _disposed = true;        
        public string Title { get; set; }

        public static bool Disposed { get => _disposed; }
        /// <summary>
        /// Only resets the shared flag; it releases nothing, and repeated calls leave the flag
        /// true.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }
        /// <summary>
        /// Passing ignoreDispose true writes true into the shared flag, which also overwrites a
        /// false left by another images panel that has not been disposed.
        /// </summary>
        public ImagesViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes only CRLF pairs from the localized title so it fits on one line; a lone "\n"
            // would stay.
            Title = Localization.GetString("cImagesMainView").Replace("\r\n", "");
            // Stays true when ignoreDispose is set, so the panel does not count as open.
            _disposed = ignoreDispose;
        }
        /// <summary>
        /// The groups are "0" for rebar images, "1" for barcodes and "2" for settings; the final
        /// argument must match the icon size.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // Evaluated lazily: the lookups and TaskAction objects are created in this order only
            // when the sequence is enumerated, and each handler is bound to this instance.
            yield return new TaskAction(CreateRebarImages, Localization.GetString("CreateRebarImages"), "0", new CustomTooltip(Localization.GetString("CreateRebarImages"), Localization.GetString("CreateRebarImagesTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/1._Create_Rebar_Images32.png", "32");
            yield return new TaskAction(RebarImageConfiguration, Localization.GetString("RebarImageConfiguration"), "0", new CustomTooltip(Localization.GetString("RebarImageConfiguration"), Localization.GetString("RebarImageConfigurationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/2._Rebar_Image_Configuration32.png", "32");
            yield return new TaskAction(RebarImagesForSelected, Localization.GetString("RebarImagesForSelected"), "0", new CustomTooltip(Localization.GetString("RebarImagesForSelected"), Localization.GetString("RebarImagesForSelectedTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/3._Rebar_Images_For_Selected32.png", "32");
            yield return new TaskAction(RebarImagesByHost, Localization.GetString("RebarImagesByHost"), "0", new CustomTooltip(Localization.GetString("RebarImagesByHost"), Localization.GetString("RebarImagesByHostTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/4._Rebar_Images_By_Host32.png", "32");
            // The only entry in group "1", and the next entry is the only one in group "2", so
            // each of those groups holds a single entry.
            yield return new TaskAction(QRBarcodeGenerator, Localization.GetString("QRBarcodeGenerator"), "1", new CustomTooltip(Localization.GetString("QRBarcodeGenerator"), Localization.GetString("QRBarcodeGeneratorTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/5._QD-Barcode_Generator32.png", "32");
            yield return new TaskAction(ImagesSaveLocation, Localization.GetString("ImagesSaveLocation"), "2", new CustomTooltip(Localization.GetString("ImagesSaveLocation"), Localization.GetString("ImagesSaveLocationTooltip")), "pack://application:,,,/TaldaLia.Revit.Documentation;component/Resources/Icons/6Images/6._Images_Save_Location16.png", "16");
        }

        #region execute commands

        public void CreateRebarImages(UIApplication uiApp)
        {
            new cGenerateProjectRebarImages().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void RebarImageConfiguration(UIApplication uiApp)
        {
            // Runs through StartExecute with no settings path, like the assembly configuration
            // entry in the other panel.
            new cRebarImageConfiguration().StartExecute(uiApp);
        }

        public void RebarImagesForSelected(UIApplication uiApp)
        {
            new cGenerateSelectedRebarImage().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        public void RebarImagesByHost(UIApplication uiApp)
        {
            new cGenerateHostRebarImages().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
        }

        /// <summary>
        /// This command uses the sort mark settings path, not the smart assemblies one used by the
        /// other entries.
        /// </summary>
        public void QRBarcodeGenerator(UIApplication uiApp)
        {
            new TaldaLia.Revit.SortMark.Commands.cQrBarcodeGenerator().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
        }

        public void ImagesSaveLocation(UIApplication uiApp)
        {
            // Takes only the application and none of the injected settings paths.
            new Documentation.Menu.cImagesConfigurationFilesLocation.ConfigureImagesPaths().Start(uiApp);
        }
        #endregion
    }
}
