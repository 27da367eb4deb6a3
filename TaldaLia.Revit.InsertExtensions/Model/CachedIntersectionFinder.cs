/*
 * Wraps the base finder's two intersection queries so each runs at most once per instance: the
 * first call materializes the base result into a list and stores it, and later calls return that
 * stored list. The two caches fill independently.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TaldaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TaldaLia.Revit.InsertExtensions.Model.Base;
using TaldaLia.Revit.InsertExtensions.Searching.ElementSearchers;

using Autodesk.Revit.DB;

namespace TaldaLia.Revit.InsertExtensions.Model {
    public class CachedIntersectionFinder
        : IntersectionsFinder {
        /// <summary>
        /// Null until the first full query, then holds its list, which is returned as is rather
        /// than copied.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>>
            _cachedAroundElements;

        private List<Tuple<Element, Transform>>
            _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher)
            : base(elementHost,
                rule,
                elementSearcher) { }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections) {
            // Arguments matter only on the first call, so later calls with another line, planes or
            // directions still get the first result.
            if (_cachedAroundElements == null) {
                _cachedAroundElements
                    = base
                        .GetIntesectingElements(intersectionLine,
                            elementPlanes,
                            intersectionSearchDirections)
                        .ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            if (_cachedAroundElementsLight == null) {
                // ToList forces the base enumeration once, so a lazy sequence isn't re-evaluated
                // on each return.
                _cachedAroundElementsLight =
                    base
                        .GetIntersectingElementsLight()
                        .ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
