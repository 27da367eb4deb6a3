/*
 * Holds the state of one dimension measurement: a reference array, a string-keyed reference map, a
 * measure line, a direction, a category and sloped-framing vectors. The constructor sets the
 * collections to empty ones and the direction to the zero vector, but leaves the measure line
 * null.
 */
using System.Collections.Generic;
using TaldaLia.Geometry.Extensions;
using TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    /// <summary>
    ///     Direction to be used for measurements along rafters of StructuralFramingType.
    /// </summary>
    public XYZ? RealMeasurementDirectionInSlopedStrFraming { get; set; }


    public XYZ? PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }


    public bool FlipDimension { get; set; }


    public virtual Line? MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; } = null!;
    public virtual Dictionary<string /*reference.value*/, Reference>? DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string? Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // MeasureLine must be assigned before this call, since the constructor leaves it null.
        MeasureLine = MeasureLine!.MoveTo(point);
    }

    /// <summary>
    ///     A StructuralFramingType with its Curve being sloped.
    /// </summary>
    public bool IsSlopedStrFraming()
    {
        // Sloped status comes only from the category, never from the line geometry.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
