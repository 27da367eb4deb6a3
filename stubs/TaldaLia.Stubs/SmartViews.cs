// Stand-in for the maker's Smart Views product: its commands, its settings paths for Smart Dimensions, and the Smart Dimensions start it hosts.
using System;
using System.IO;
using Autodesk.Revit.UI;
using TaldaLia.Revit.SmartViews.Starts;
using TaldaLia.Stubs;
using TaldaLia.Utilities.AppDomainUtils;

namespace TaldaLia.Revit.SmartViews.Starts
{
    public abstract class SmartViewsCommand : ProductCommand
    {
        protected SmartViewsCommand()
        {
        }

        protected SmartViewsCommand(bool multiElement) : base(multiElement ? "multi-element views" : "single-element views")
        {
        }

        public Result Start(UIApplication uiApp)
        {
            return Run();
        }

        public Result StartExecute(UIApplication uiApp)
        {
            return Run();
        }
    }

    public class SmartViewsGenerate : SmartViewsCommand
    {
        public SmartViewsGenerate(bool multiElement) : base(multiElement)
        {
        }

        /// <summary>
        /// The Smart Dimensions settings file for metric or imperial units, in the dimensioning-rule folder that
        /// Core puts into ConfigAppDomain.
        /// </summary>
        public static string GetSmartDimensionsAppSettingsPath(bool imperial)
        {
            return SettingsFile(imperial ? "SmartDimensionsAppSettingsImperial.xml" : "SmartDimensionsAppSettingsMetric.xml");
        }

        public static string GetSmartDimensionsAppSettingsPathNoUnits()
        {
            return SettingsFile("SmartDimensionsAppSettings.xml");
        }

        private static string SettingsFile(string name)
        {
            return Path.Combine(ConfigAppDomain.GetValue("ApplicationData_ConfigsSmartViewsDimensioningRulePath") ?? "", name);
        }
    }

    public class SmartViewsUpdate : SmartViewsCommand
    {
        public SmartViewsUpdate(bool multiElement) : base(multiElement)
        {
        }
    }

    public static class SmartDimensionsCompositeRoot
    {
        public static void InitSmartDimensions(UIApplication uiApp, string pathToCommonToolFolder)
        {
        }
    }

    /// <summary>
    /// Each start prints its name and the settings path that the given function returns.
    /// </summary>
    public class SmartDimensionsAsyncMainViewVM
    {
        private readonly Func<string> _getSettingsPath;

        public SmartDimensionsAsyncMainViewVM(Func<string> getSettingsPath)
        {
            _getSettingsPath = getSettingsPath;
        }

        public void DimensionElementsInView(UIApplication uiApp)
        {
            Report(nameof(DimensionElementsInView));
        }

        public void DimensionSelectedElements(UIApplication uiApp)
        {
            Report(nameof(DimensionSelectedElements));
        }

        private void Report(string name)
        {
            Console.WriteLine(name + " started: " + _getSettingsPath());
        }
    }
}

namespace TaldaLia.Revit.SmartViews.Commands
{
    public class cDeleteViews : SmartViewsCommand { }
    public class cPlaceSheet : SmartViewsCommand { }
    public class cViewsConfiguration : SmartViewsCommand { }
    public class cDistributeViewsOnSheetConfiguration : SmartViewsCommand { }
}
