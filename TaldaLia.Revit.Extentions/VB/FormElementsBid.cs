/*
 * Declares a class with no members other than three nested enums, so it serves only to group these
 * value sets.
 */
using Ac.Mui;
using TaldaLia.ElementExtentions;
using TaldaLia.ElementUtils;
using TaldaLia.Geometry;
using TaldaLia.Revit.Extentions;
using TaldaLia.Utilities;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

#nullable disable
namespace TaldaLia.Revit.Extentions.VB
{
  internal class FormElementsBid
  {
    /// <summary>
    /// Members take implicit values in declaration order, from None as 0 to ExplodeWall as 26, so
    /// inserting or reordering one shifts every later value wherever the numbers are stored or
    /// compared.
    /// </summary>
    internal enum ExitCodes
    {
      None,
      AdjustView,
      PickElement,
      Configuration,
      AnalyseAreas,
      ChooseCategory,
      Changed,
      AnalyseQuantities,
      ConfigureGrouping,
      InsertComponents,
      RoomNumbering,
      SpaceNumbering,
      SetAreaName,
      SetAreaNumber,
      BackToEnergy,
      CalculateThermalLossParameters,
      Loading,
      ReplaceWindowWithWindow,
      ReplaceCurtWallWithWindow,
      ReplaceDoorWithDoor,
      ModifyWindowAssembly,
      ModifyDoorAssembly,
      AddWindowToCurtainWall,
      ResizeAssemblyByWindow,
      ResizeWindowByAssembly,
      DataInit,
      ExplodeWall,
    }

    /// <summary>
    /// Private, so only code inside this class can name it.
    /// </summary>
    private enum ModificationModes
    {
      None,
      ChangeValues,
      ChangeMaterial,
      ChangeFamilyType,
      ChangeEnergyGroup,
    }

    /// <summary>
    /// Public, but nested in an internal class, so it stays unreachable outside the assembly.
    /// </summary>
    public enum WorkMode
    {
      Normal,
      FromAnalyseEnergy,
      ModifyEnergy,
    }
  }
}
