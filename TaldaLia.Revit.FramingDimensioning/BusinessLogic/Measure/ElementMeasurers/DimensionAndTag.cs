/*
 * Pairs a Revit dimension with an independent tag so both travel together as one value.
 */
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Neither argument is checked for null; both are stored as given and stay settable.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
