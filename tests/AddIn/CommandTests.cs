using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TaldaLia.Revit.Documentation.Commands;
using TaldaLia.Revit.Documentation.UI.ViewModels;
using TaldaLia.Revit.FramingDimensioning.Plugin.Starts;
using TaldaLia.Revit.SmartAssemblies.Commands;
using TaldaLia.Utilities.AppDomainUtils;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.AddIn
{
    public class CommandTests : IClassFixture<AddInHost>
    {
        private const string Tool = "ApplicationData_SubProductG29CLT";
        private readonly AddInHost _host;

        public CommandTests(AddInHost host)
        {
            _host = host;
        }

        [Fact]
        public void Execute_EndsAtLicenceRefusal()
        {
            string message = null;
            string output = AddInHost.Capture(() => new cAssemblyViewsMainView().Execute(new ExternalCommandData(_host.UiApp), ref message, new ElementSet()));

            Assert.Equal("Licence: Core was not started: no valid licence was found." + Environment.NewLine, output);
            Assert.True(AssemblyViewsViewModel.Disposed);
        }

        [Theory]
        [InlineData(typeof(cAssemblyViewsMainView), typeof(AssemblyViewsViewModel), 18, "Assembly Views", "  0 Create Assemblies")]
        [InlineData(typeof(cViewsMainView), typeof(ViewsViewModel), 6, "Views", "  0 Create Single-Element Views")]
        [InlineData(typeof(cPredefinedDimensionsMainView), typeof(PredefinedDimensionsViewModel), 10, "Predefined Dimensions", "  0 Dimension Elements in View")]
        [InlineData(typeof(cQuickDimensionsMainView), typeof(QuickDimensionsViewModel), 9, "Quick Dimensions", "  0 Insert Dimensions")]
        [InlineData(typeof(cImagesMainView), typeof(ImagesViewModel), 6, "Images", "  0 Create Rebar Images")]
        [InlineData(typeof(cSheetsMainView), typeof(SheetsViewModel), 5, "Sheets", "  0 Create Shared Parameters")]
        public void PanelCommand_OpensItsPanelThenClosesIt(Type command, Type viewModel, int entries, string title, string firstEntry)
        {
            bool Disposed() => (bool)viewModel.GetProperty("Disposed").GetValue(null);

            string[] panel = _host.Start((ICommandStart)Activator.CreateInstance(command)).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(Result.Succeeded, _host.Core.Result);
            Assert.False(Disposed());
            Assert.Equal(entries, panel.Length - 1);
            Assert.All(panel.Skip(1), line => Assert.StartsWith("  ", line));
            Assert.Equal(new[] { title, firstEntry }, panel.Take(2));

            Assert.Equal("", _host.Start((ICommandStart)Activator.CreateInstance(command)));
            Assert.Equal(Result.Failed, _host.Core.Result);
            Assert.True(Disposed());
        }

        [Theory]
        [InlineData(typeof(CreateAssemblies), "cCreateAssembly started", "Assemblies")]
        [InlineData(typeof(AssembliesConfiguration), "cAssembliesConfiguration started", null)]
        [InlineData(typeof(UpdateAssemblies), "cUpdateAssembly started", "Assemblies")]
        [InlineData(typeof(UpdateAssembliesPartially), "cUpdateAssembliesPartially started", "Assemblies")]
        [InlineData(typeof(UpdateBySDC), "cUpdateByDefaultConfiguration started", "Assemblies")]
        [InlineData(typeof(RecalculateAssemblies), "cUpdateRecalculate started", "Assemblies")]
        [InlineData(typeof(AutoCreateAssemblies), "cAutoCreateAssembly started", "Assemblies")]
        [InlineData(typeof(ManageAssemblies), "ManageAssembliesAsyncVM", null)]
        [InlineData(typeof(ModifySDCByInstance), "cModifyByInstance started", "Assemblies")]
        [InlineData(typeof(SaveSDCFromAssembly), "cSaveConfigurationFromAssembly started", "Assemblies")]
        [InlineData(typeof(EditConfiguration), "cOpenAssInstanceConfig started", "Assemblies")]
        [InlineData(typeof(ChangeConfiguration), "cChangeWDCTo started", "Assemblies")]
        public void AssemblyCommand_ReachesItsTool(Type command, string line, string tool)
        {
            ConfigAppDomain.SetValue(Tool, null);

            string output = _host.Start((ICommandStart)Activator.CreateInstance(command));
            new ManageAssembliesAsyncVM(null).Dispose();

            Assert.Equal(line + Environment.NewLine, output);
            Assert.Equal(tool, ConfigAppDomain.GetValue(Tool));
            Assert.Equal(Result.Succeeded, _host.Core.Result);
            Assert.True(AssemblyViewsViewModel.Disposed);
        }
    }
}
