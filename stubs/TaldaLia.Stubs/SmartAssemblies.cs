// Stand-in for the maker's Smart Assemblies product: its commands, the manage view's model, and the rebar image settings.
using System;
using Autodesk.Revit.UI;
using TaldaLia.Stubs;

namespace TaldaLia.Revit.SmartAssemblies.Commands
{
    public abstract class SmartAssembliesCommand : ProductCommand
    {
        public Result Start(UIApplication uiApp, Action setSettings)
        {
            return Run(setSettings);
        }

        public Result StartExecute(UIApplication uiApp)
        {
            return Run();
        }
    }

    public class cCreateAssembly : SmartAssembliesCommand { }
    public class cUpdateAssembly : SmartAssembliesCommand { }
    public class cUpdateAssembliesPartially : SmartAssembliesCommand { }
    public class cUpdateByDefaultConfiguration : SmartAssembliesCommand { }
    public class cUpdateRecalculate : SmartAssembliesCommand { }
    public class cAutoCreateAssembly : SmartAssembliesCommand { }
    public class cModifyByInstance : SmartAssembliesCommand { }
    public class cSaveConfigurationFromAssembly : SmartAssembliesCommand { }
    public class cOpenAssInstanceConfig : SmartAssembliesCommand { }
    public class cChangeWDCTo : SmartAssembliesCommand { }
    public class cOpenAssemblySheetView : SmartAssembliesCommand { }
    public class cRevitTemplateFilePathConfiguration : SmartAssembliesCommand { }
    public class cTransferProjectStandarts : SmartAssembliesCommand { }
    public class cLoadAnnotationSymbols : SmartAssembliesCommand { }
    public class cShowToolConfig : SmartAssembliesCommand { }
    public class cAssembliesConfiguration : SmartAssembliesCommand { }
    public class cDisassemble : SmartAssembliesCommand { }

    /// <summary>
    /// The manage view's model; Disposed is true until one is created and again once it is disposed.
    /// </summary>
    public class ManageAssembliesAsyncVM : IDisposable
    {
        public ManageAssembliesAsyncVM(UIApplication uiApp)
        {
            Disposed = false;
        }

        public static bool Disposed { get; private set; } = true;

        public void Dispose()
        {
            Disposed = true;
        }
    }
}

namespace TaldaLia.Revit.SmartAssemblies.Commands.Rebar
{
    public class cGenerateProjectRebarImages : SmartAssembliesCommand { }
    public class cGenerateSelectedRebarImage : SmartAssembliesCommand { }
    public class cGenerateHostRebarImages : SmartAssembliesCommand { }
    public class cRebarImageConfiguration : SmartAssembliesCommand { }
}

namespace TaldaLia.Revit.SmartAssemblies.TMP.Rebars
{
    public class RebarImageService
    {
        public static void SetQrBarcodeDefaultFolderNameForQrImages(string name)
        {
        }

        public static void SetQrBarcodeFileLocationFileNameInUserSettings(string name)
        {
        }
    }
}
