namespace TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// Default is first, so a new measurement is not sloped.
/// </summary>
public enum MeasurementCategory
{
    Default,
    Sloped
}
