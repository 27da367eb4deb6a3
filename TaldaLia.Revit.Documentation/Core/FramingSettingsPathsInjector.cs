namespace TaldaLia.Revit.Documentation.Core
{
    /// <summary>
    /// Sets the settings paths that each tool of the suite reads before it starts.
    /// </summary>
    public interface FramingSettingsPathsInjector
    {
        void SetSmartViewsToolSettingsPath();
        void SetSmartSheetsToolSettingsPath();
        void SetSortMarkToolSettingsPath();
        void SetSmartAssembliesToolSettingsPath();
        void SetSmartDimensionsToolSettingsPath();
        void SetCommonToolSettings();
    }
}
