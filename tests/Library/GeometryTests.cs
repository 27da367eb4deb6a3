using System.Collections.Generic;
using Autodesk.Revit.DB;
using TaldaLia.Geometry;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparer_KeepsOneOfEqualLinesAndBothOfReversed()
        {
            XYZ p = new XYZ(1, 2, 3), q = new XYZ(4, 5, 6);
            var lines = new HashSet<Line>(new LineComparer())
            {
                Line.CreateBound(p, q),
                Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 5, 6.0000000000001)),
                Line.CreateBound(q, p),
            };
            Assert.Equal(2, lines.Count);
        }
    }
}
