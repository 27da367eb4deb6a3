// Stand-in for Autodesk Revit's DB API (RevitAPI): a document that holds its elements, and the element and id types.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class AddInId
    {
        public AddInId(Guid val)
        {
        }
    }

    public class ElementId
    {
        public ElementId(long id)
        {
            Value = id;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }

    public class Element
    {
        public Element(Document document)
        {
            Id = document.Add(this);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }

        public string UniqueId { get; }

        public Location Location { get; protected set; }
    }

    public class ElementSet
    {
    }
}
