using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TaldaLia.Revit.FramingExtensions4D;
using TaldaLia.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using TaldaLia.Utilities.AppDomainUtils;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.AddIn
{
    public class CoreTests : IClassFixture<AddInHost>
    {
        private readonly AddInHost _host;

        public CoreTests(AddInHost host)
        {
            _host = host;
        }

        [Fact]
        public void Start_MakesTheUserSettingsFolderAndNamesTheFolders()
        {
            _host.Start();

            Assert.True(Directory.Exists(_host.UserSettings));
            Assert.Equal(_host.UserSettings, ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles"));
            Assert.Equal(_host.SettingsRoot, ConfigAppDomain.GetValue("ApplicationData_ConfigsRootPath"));
        }

        [Fact]
        public void SetupInstallTemplates_CopiesLibraryXmlOnlyIntoAFolderWithoutXml()
        {
            string library = Path.Combine(Path.GetDirectoryName(typeof(Core.Core).Assembly.Location), "Library");
            Directory.CreateDirectory(Path.Combine(library, "Empty"));
            Directory.CreateDirectory(Path.Combine(library, "Sub"));
            File.WriteAllText(Path.Combine(library, "Sub", "t.xml"), "<t/>");
            string fresh = Path.Combine(_host.Folder, "fresh");
            string filled = Directory.CreateDirectory(Path.Combine(_host.Folder, "filled")).FullName;
            File.WriteAllText(Path.Combine(filled, "own.xml"), "<own/>");
            try
            {
                Core.Core.SetupInstallTemplates(fresh);
                Core.Core.SetupInstallTemplates(filled);
            }
            finally
            {
                Directory.Delete(library, true);
            }

            Assert.True(File.Exists(Path.Combine(fresh, "Sub", "t.xml")));
            Assert.False(Directory.Exists(Path.Combine(fresh, "Empty")));
            Assert.False(Directory.Exists(Path.Combine(filled, "Sub")));
        }

        /// <summary>
        /// Each setting is "name=value": a ConfigAppDomain key or a settings global; "~" is the settings root, "@" the user settings folder.
        /// </summary>
        [Theory]
        [InlineData("SetSmartViewsToolSettingsPath", "ApplicationData_SubProductG29_HACK=~", "ApplicationData_ConfigsSmartViewsDimensioningRulePath=~/Dimensions")]
        [InlineData("SetSmartSheetsToolSettingsPath", "ApplicationData_SubProductG29_HACK=null", "ApplicationData_SubProductG29CLT=DOCUMENTATION")]
        [InlineData("SetSortMarkToolSettingsPath", "PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles=@", "ApplicationData_SubProductG29=DOC2026",
            "ApplicationData_SubProductG29StaticFolder=DOC2026", "ApplicationData_SubProductG29CLT=Numbering", "FRAME_HOST_TYPE=SmartDocumentation",
            "ApplicationData_SubProductG29_HACK=null")]
        [InlineData("SetSmartAssembliesToolSettingsPath", "VIEW_CONFS_FOLDER_NAME=WorkshopDrawingConfigurations", "PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles=@",
            "ApplicationData_SubProductG29=DOC2026", "ApplicationData_SubProductG29CLT=Assemblies", "DIM_CONFS_FOLDER_NAME=Assemblies/DimensioningConfigurations",
            "UseFramingDimensioningSystem=False", "SDIM_CONFS_FOLDER_NAME=Dimensions", "ApplicationData_SubProductG29_HACK=@", "PelreLiaRevitBidExtentionsG29.ComponentLibraryPath=")]
        [InlineData("SetSmartDimensionsToolSettingsPath", "PelreLiaRevitBidExtentionsG29.SpecialFolderForUserSpecificFiles=@", "ApplicationData_SubProductG29=DOC2026",
            "SDIM_CONFS_FOLDER_NAME=Dimensions", "ApplicationData_SubProductG29CLT=Dimensions", "ApplicationData_ConfigsSmartViewsDimensioningRulePath=~/Dimensions")]
        [InlineData("SetCommonToolSettings", "ApplicationData_SubProductG29=DOC2026", "FRAME_HOST_TYPE=SmartDocumentation")]
        public void SetToolSettings_SetsItsValues(string method, params string[] settings)
        {
            _host.Start();
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = null;
            var named = settings.Select(s => s.Split(new[] { '=' }, 2)).Select(s => (Name: s[0], Value: s[1], Global: Global(s[0]))).ToList();
            foreach (var setting in named)
            {
                if (setting.Global == null)
                {
                    ConfigAppDomain.SetValue(setting.Name, "?");
                }
                else
                {
                    Type type = setting.Global.FieldType;
                    setting.Global.SetValue(null, type == typeof(string) ? "?" : type == typeof(bool) ? (object)true : Enum.ToObject(type, -1));
                }
            }

            typeof(Core.Core).GetMethod(method).Invoke(_host.Core, null);

            foreach (var setting in named)
            {
                object actual = setting.Global == null ? ConfigAppDomain.GetValue(setting.Name) : setting.Global.GetValue(null);
                Assert.Equal(setting.Name + "=" + setting.Value.Replace("~", _host.SettingsRoot).Replace("@", _host.UserSettings), setting.Name + "=" + (actual ?? "null"));
            }

            Assert.Equal(method == "SetSmartAssembliesToolSettingsPath", GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS?.AddInId == _host.UiApp.ActiveAddInId);
        }

        [Fact]
        public void Check_PassesWithTheShippedPackageData()
        {
            Assert.True(CheckCurrentPackageAndSoftware.Check());
        }

        private static FieldInfo Global(string name)
        {
            return new[] { typeof(GLOBAL_STATE), typeof(GLOBAL_PARAMETERS), typeof(GLOBAL_SETTINGS) }.Select(t => t.GetField(name)).FirstOrDefault(f => f != null);
        }
    }
}
