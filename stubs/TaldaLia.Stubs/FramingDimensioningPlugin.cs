// Stand-in for the maker's Framing Dimensioning plugin: its dimensioning starts.
using Autodesk.Revit.UI;
using TaldaLia.Common.Excecutors.Implementations;
using TaldaLia.Stubs;

namespace TaldaLia.Revit.FramingDimensioning.Plugin.Starts
{
    /// <summary>
    /// A dimensioning start; it prints the settings path that it was created with.
    /// </summary>
    public abstract class DimensioningStart : ProductCommand
    {
        protected DimensioningStart(string settingsPath = null) : base(settingsPath)
        {
        }

        public Result Start(UIApplication uiApp)
        {
            return Run();
        }
    }

    public class ModifyDimensions : DimensioningStart
    {
        public ModifyDimensions(string settingsPath) : base(settingsPath)
        {
        }

        public void SetActionExecutor(ActionExecutor actionExecutor)
        {
        }
    }

    public class UpdateDimensions : DimensioningStart
    {
        public UpdateDimensions(string settingsPath) : base(settingsPath)
        {
        }
    }

    public class UpdateDimensionsInView : DimensioningStart
    {
        public UpdateDimensionsInView(string settingsPath) : base(settingsPath)
        {
        }
    }

    public class DeleteDimensionsInView : DimensioningStart
    {
        public DeleteDimensionsInView(string settingsPath) : base(settingsPath)
        {
        }
    }

    public class DimensionElement : DimensioningStart
    {
        public DimensionElement(string settingsPath) : base(settingsPath)
        {
        }
    }

    public class OpenElementConfiguration : DimensioningStart
    {
        public OpenElementConfiguration(string settingsPath) : base(settingsPath)
        {
        }
    }

    public class DeleteDimensions : DimensioningStart
    {
    }

    public class cDimensionElementsConfiguration : ProductCommand
    {
        public Result StartExecute(UIApplication uiApp, ActionExecutor actionExecutor)
        {
            return Run();
        }
    }
}
