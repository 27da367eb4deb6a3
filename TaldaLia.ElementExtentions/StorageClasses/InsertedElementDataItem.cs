using Autodesk.Revit.DB;

namespace TaldaLia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One pair: an inserted element and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;

        public Element InsertedElement;
    }
}
