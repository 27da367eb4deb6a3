/*
 * Bundles a view, a list of element-or-linked-element entries and a tagging configuration as plain
 * settable properties, with no logic.
 */
using System.Collections.Generic;
using TaldaLia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using TaldaLia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;

internal class ElementsToTag
{
    public View View { get; set; }

    public List<ElementOrLinkedElement> ElementsComb { get; set; }

    public TaggingConfiguration TagConfig { get; set; }
}
