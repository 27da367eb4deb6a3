using Autodesk.Revit.DB;

namespace TaldaLia.Geometry.Extensions;

    public static class LineExtensions
    {
        /// <summary>
        /// The line shifted across its direction, without turning or sliding along itself, so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            XYZ offset = point - line.GetEndPoint(0);
            offset = offset - line.Direction * offset.DotProduct(line.Direction);
            return Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset);
        }
    }
