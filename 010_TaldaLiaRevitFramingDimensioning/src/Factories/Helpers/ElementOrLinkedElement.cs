using Autodesk.Revit.DB;

namespace TaldaLia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

/// <summary>
/// An element of the host model, or of a linked model together with the link's transform.
/// </summary>
public class ElementOrLinkedElement
{
    public Element Element { get; }

    /// <summary>
    /// Null for an element of the host model.
    /// </summary>
    public Transform LinkTransform { get; }

    public ElementOrLinkedElement(Element element, Transform linkTransform = null)
    {
        Element = element;
        LinkTransform = linkTransform;
    }
}
