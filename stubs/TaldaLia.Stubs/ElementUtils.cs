// Stand-in for the maker's TaldaLia.ElementUtils library: element queries over a Revit document.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TaldaLia.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document document, Type type)
        {
            return new FilteredElementCollector(document).OfClass(type).ToElements().ToList();
        }
    }
}
