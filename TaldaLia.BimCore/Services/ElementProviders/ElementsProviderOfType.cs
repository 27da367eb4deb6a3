/*
 * Supplies a Revit document's elements for a type fixed at construction, passing the document and
 * that type to a collector helper on each call.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Common.ValueProviders.Interfaces;
using TaldaLia.ElementUtils;
using Autodesk.Revit.DB;

namespace TaldaLia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type) => _type = type;

        public List<Element> Provide(Document doc)
        {
            // Nothing is cached here, so each call queries the document again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
