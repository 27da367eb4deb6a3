using Autodesk.Revit.DB;

namespace TaldaLia.Revit.SmartDimensions.Forms;

/// <summary>
/// An element that a dimension measures to, through one of its references.
/// </summary>
public class DimensionedElement
{
	public DimensionedElement(Element element, Reference reference)
	{
		Element = element;
		Reference = reference;
	}

	public Element Element { get; }

	public Reference Reference { get; }
}
