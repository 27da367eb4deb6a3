using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TaldaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TaldaLia.Revit.InsertExtensions.Model;
using TaldaLia.Revit.InsertExtensions.Model.Base;
using TaldaLia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TaldaLia.Revit.Documentation.Tests.Library
{
    public class InsertExtensionsTests
    {
        private class Searcher : IElementSearcher
        {
            public List<Tuple<Element, Transform>> Found = new List<Tuple<Element, Transform>>();
            public int Calls;

            public IEnumerable<Tuple<Element, Transform>> SearchElements(ElementHost elementHost, SDRule rule)
            {
                Calls++;
                return Found;
            }
        }

        private class Finder : CachedIntersectionFinder
        {
            public Finder(IElementSearcher searcher) : base(new ElementHost(new View(new Document())), new SDRule(), searcher) { }

            public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();

            public List<Tuple<Element, Transform, Line, XYZ, Line>> Meeting(Line line) => GetIntesectingElements(line, new List<Plane>(), new List<XYZ>()).ToList();
        }

        private static Line Bound(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void CachedFinder_SearchesOnce()
        {
            var doc = new Document();
            var searcher = new Searcher();
            searcher.Found.Add(Tuple.Create((Element)new Wall(doc, Bound(1, -1, 1, 1)), Transform.Identity));
            var finder = new Finder(searcher);
            var meeting = finder.Meeting(Bound(0, 0, 5, 0));
            Assert.Equal(finder.Light(), finder.Light());
            Assert.Equal(meeting, finder.Meeting(Bound(0, 9, 5, 9)));
            Assert.Single(meeting);
            Assert.Equal(1, searcher.Calls);
        }

        [Fact]
        public void Finder_KeepsElementsWhoseTransformedLineMeets()
        {
            var doc = new Document();
            var searcher = new Searcher();
            var wall = new Wall(doc, Bound(0, -1, 0, 1));
            var shift = Transform.CreateTranslation(new XYZ(2, 0, 0));
            searcher.Found.AddRange(new[]
            {
                Tuple.Create((Element)new Wall(doc, Bound(0, 1, 0, 3)), Transform.Identity),
                Tuple.Create((Element)new Wall(doc, Bound(0, -1, 0, 1)), Transform.CreateTranslation(new XYZ(20, 0, 0))),
                Tuple.Create((Element)new View(doc), Transform.Identity),
                Tuple.Create((Element)wall, shift),
            });
            var line = Bound(0, 0, 10, 0);
            var result = Assert.Single(new Finder(searcher).Meeting(line));
            Assert.Same(wall, result.Item1);
            Assert.Same(shift, result.Item2);
            Assert.True(result.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(2, -1, 0)));
            Assert.True(result.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Same(line, result.Item5);
        }
    }
}
