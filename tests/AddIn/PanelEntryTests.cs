using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Menu.cImagesConfigurationFilesLocation;
using TaldaLia.Revit.Documentation.UI.ViewModels;
using TaldaLia.Revit.FramingDimensioning.Common.Executors;
using TaldaLia.Revit.FramingDimensioning.Plugin.Providers;
using TaldaLia.Revit.FramingExtensions4D;
using TaldaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using TaldaLia.Utilities.AppDomainUtils;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.AddIn
{
    public class PanelEntryTests : IClassFixture<AddInHost>
    {
        private const string Tool = "ApplicationData_SubProductG29CLT";
        private const FrameHostType NoHost = (FrameHostType)(-1);
        private const string Metric = "~/Dimensions/SmartDimensionsAppSettingsMetric.xml|Dimensions";
        private readonly AddInHost _host;

        public PanelEntryTests(AddInHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Per entry: "what the tool printed|the tool setting it saw[|the frame host type, when one is set]".
        /// </summary>
        [Theory]
        [InlineData(typeof(AssemblyViewsViewModel), "cCreateAssembly|Assemblies", "cAssembliesConfiguration|-", "cUpdateAssembly|Assemblies",
            "cUpdateAssembliesPartially|Assemblies", "cUpdateByDefaultConfiguration|Assemblies", "cUpdateRecalculate|Assemblies", "cAutoCreateAssembly|Assemblies",
            "ManageAssembliesAsyncVM|-", "cModifyByInstance|Assemblies", "cSaveConfigurationFromAssembly|Assemblies", "cOpenAssInstanceConfig|Assemblies",
            "cChangeWDCTo|Assemblies", "cDisassemble|-", "cOpenAssemblySheetView|Assemblies", "cRevitTemplateFilePathConfiguration|Assemblies",
            "cTransferProjectStandarts|Assemblies", "cLoadAnnotationSymbols|Assemblies", "cShowToolConfig|Assemblies")]
        [InlineData(typeof(ViewsViewModel), "SmartViewsGenerate: single-element views|-|hostViewsOnSheet", "SmartViewsGenerate: multi-element views|-|hostViewsOnSheet",
            "cViewsConfiguration|-|hostViewsOnSheet", "SmartViewsUpdate: single-element views|-|hostViewsOnSheet", "SmartViewsUpdate: multi-element views|-|hostViewsOnSheet",
            "cDeleteViews|-|hostViewsOnSheet")]
        [InlineData(typeof(PredefinedDimensionsViewModel), "DimensionElementsInView: ~/Dimensions/SmartDimensionsAppSettings.xml|Dimensions", "cDimensionElementsConfiguration|",
            "UpdateDimensionsInView: " + Metric, "DeleteDimensionsInView: " + Metric, "ModifyDimensions: " + Metric,
            "DimensionSelectedElements: ~/Dimensions/SmartDimensionsAppSettings.xml|Dimensions", "UpdateDimensions: " + Metric, "DeleteDimensions|Dimensions",
            "DimensionElement: " + Metric, "OpenElementConfiguration: " + Metric)]
        [InlineData(typeof(QuickDimensionsViewModel), "InsertDimension|DOCUMENTATION", "SmartDimensions|DOCUMENTATION", "DimensionLevels|DOCUMENTATION",
            "PreselectedWallsDimensioning|DOCUMENTATION", "CommandPreselectedWallsDimensioningConfiguration|DOCUMENTATION", "CommandSameOrientationDimensioning|DOCUMENTATION",
            "CommandJoinDimensions|DOCUMENTATION", "CommandChangeDimensionOffset|DOCUMENTATION", "ChangeDimensionOffsetFromDimension|DOCUMENTATION")]
        [InlineData(typeof(ImagesViewModel), "cGenerateProjectRebarImages|Assemblies", "cRebarImageConfiguration|-", "cGenerateSelectedRebarImage|Assemblies",
            "cGenerateHostRebarImages|Assemblies", "cQrBarcodeGenerator|Numbering|SmartDocumentation")]
        [InlineData(typeof(SheetsViewModel), "CommandCreateParameters|DOCUMENTATION", "cManageSheets|DOCUMENTATION", "cViewports|DOCUMENTATION",
            "cPlaceSheet|-|SmartDocumentation", "cDistributeViewsOnSheetConfiguration|-|SmartDocumentation")]
        public void PanelEntries_ReachTheirToolsWithTheirSettings(Type viewModel, params string[] expected)
        {
            _host.Start();
            GLOBAL_STATE.FRAME_HOST_TYPE = NoHost;
            var vm = (IMovableMenuViewMainVM)(viewModel == typeof(PredefinedDimensionsViewModel)
                ? Activator.CreateInstance(viewModel, _host.UiApp, _host.Core, true)
                : Activator.CreateInstance(viewModel, _host.Core, true));
            var panelHost = new OpenAsyncCollapsableSubView(_host.UiApp, vm);
            if (vm is AssemblyViewsViewModel assemblyViews)
            {
                assemblyViews.MyOpenAsyncView = panelHost;
            }

            var reached = new List<string>();
            foreach (TaskAction entry in vm.CreateTaskActions())
            {
                if (entry.Action.Method.Name == nameof(ImagesViewModel.ImagesSaveLocation))
                {
                    continue;
                }

                ConfigAppDomain.SetValue(Tool, "-");
                string line = AddInHost.Capture(() => entry.Action(_host.UiApp)).Trim().Replace(" started", "").Replace(_host.SettingsRoot, "~");
                reached.Add(line + "|" + ConfigAppDomain.GetValue(Tool) + (GLOBAL_STATE.FRAME_HOST_TYPE == NoHost ? "" : "|" + GLOBAL_STATE.FRAME_HOST_TYPE));
            }

            panelHost.Close();
            Assert.Equal(expected, reached);
        }

        [Fact]
        public void ImagesPath_IsTheImagesFolderUntilAChoiceIsKept()
        {
            _host.Start();
            string kept = Path.Combine(_host.UserSettings, "ImagesPathSettings.xml");
            Assert.Equal(Path.Combine(_host.SettingsRoot, "Images"), ConfigureImagesPaths.LoadImagesPath());

            ConfigureImagesPaths.SaveImagesPath(_host.Folder);
            try
            {
                Assert.True(File.Exists(kept));
                Assert.Equal(_host.Folder, ConfigureImagesPaths.LoadImagesPath());
            }
            finally
            {
                File.Delete(kept);
            }
        }
    }
}
