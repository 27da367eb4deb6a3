/*
 * Lets Revit lines act as hash keys, with equality from LineUtils and hashes from both end points'
 * text.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace TaldaLia.Geometry;

    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            { }
            // Used only if reading an end point throws.
            return obj.GetHashCode();
        }
    }
