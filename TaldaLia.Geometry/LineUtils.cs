using Autodesk.Revit.DB;

namespace TaldaLia.Geometry;

    public static class LineUtils
    {
        /// <summary>
        /// Same end points in the same order, within Revit's tolerance; a line and its reverse differ.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b)
        {
            return CurveUtils.GetEndPoint(a, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 0))
                && CurveUtils.GetEndPoint(a, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 1));
        }
    }
