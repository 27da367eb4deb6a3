// Stand-in for Autodesk Revit's element classes (walls, views, annotations, family types), their locations and the queries over a document's elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document)
            : base(document)
        {
        }
    }

    public class View : Element
    {
        public View(Document document)
            : base(document)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document)
            : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document)
            : base(document)
        {
        }
    }

    public class HostObject : Element
    {
        public HostObject(Document document)
            : base(document)
        {
        }
    }

    public class Wall : HostObject
    {
        public Wall(Document document, Line locationLine)
            : base(document)
        {
            Location = new LocationCurve(locationLine);
        }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        internal LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Reference
    {
        public Reference(Element element)
        {
        }
    }

    public class ReferenceArray
    {
    }

    public enum ShellLayerType
    {
        Interior,
        Exterior
    }

    public static class HostObjectUtils
    {
        /// <summary>
        /// One reference to the host's face on the given side.
        /// </summary>
        public static IList<Reference> GetSideFaces(HostObject hostObject, ShellLayerType side) => new List<Reference> { new Reference(hostObject) };
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
