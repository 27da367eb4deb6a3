using System;
using System.Collections.Generic;

using TaldaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TaldaLia.Revit.InsertExtensions.Model.Base;
using TaldaLia.Revit.InsertExtensions.Searching.ElementSearchers;

using Autodesk.Revit.DB;

namespace TaldaLia.Revit.InsertExtensions.Model {
    /// <summary>
    /// Finds, among the elements that the searcher gives for the host under the rule, those that meet
    /// an intersection line.
    /// </summary>
    public class IntersectionsFinder {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher) {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each element found for the host, with the transform that places it in the host's model.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            return _elementSearcher.SearchElements(_elementHost, _rule);
        }

        /// <summary>
        /// The found elements whose location line, transformed, meets the intersection line, as
        /// (element, transform, transformed line, intersection point, intersection line). Elements
        /// without a location line are left out.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections) {
            foreach (Tuple<Element, Transform> aroundElement in GetIntersectingElementsLight()) {
                if (aroundElement.Item1.Location is LocationCurve { Curve: Line locationLine }) {
                    var elementLine = (Line)locationLine.CreateTransformed(aroundElement.Item2);
                    if (elementLine.Intersect(intersectionLine, out IntersectionResultArray results) == SetComparisonResult.Overlap) {
                        yield return Tuple.Create(aroundElement.Item1, aroundElement.Item2, elementLine,
                            results.get_Item(0).XYZPoint, intersectionLine);
                    }
                }
            }
        }
    }
}
