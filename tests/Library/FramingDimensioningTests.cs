using Autodesk.Revit.DB;
using TaldaLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure;
using TaldaLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class FramingDimensioningTests
    {
        [Theory]
        [InlineData(1, 0, 3, 0, true)]
        [InlineData(1, 0, -2, 0, true)]
        [InlineData(1, 1, 1, -1, false)]
        public void ParallelLinesComparer_MatchesSameOrOppositeDirections(double ax, double ay, double bx, double by, bool parallel)
        {
            var a = Line.CreateBound(XYZ.Zero, new XYZ(ax, ay, 0));
            var b = Line.CreateBound(new XYZ(5, 7, 1), new XYZ(5 + bx, 7 + by, 1));
            var comparer = new ParallelLinesDirectionEqualityComparer();
            Assert.Equal(parallel, comparer.Equals(a, b));
            if (parallel)
            {
                Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            }
        }

        [Fact]
        public void MoveTo_ShiftsMeasureLineAcrossThroughPoint()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)) };
            measurement.MoveTo(new XYZ(9, 3, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 3, 0)));
        }

        [Fact]
        public void IsSlopedStrFraming_OnlyForSlopedCategory()
        {
            var measurement = new MeasurementBase();
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }
    }
}
