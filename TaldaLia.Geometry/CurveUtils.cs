using Autodesk.Revit.DB;

namespace TaldaLia.Geometry;

    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start, 1 the end; any other index throws.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
