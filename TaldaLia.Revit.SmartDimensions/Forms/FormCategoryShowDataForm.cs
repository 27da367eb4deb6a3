using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.SmartDimensions.Forms;

public partial class FormCategoryShowDataForm : Form
{
	/// <summary>
	/// Only forwards to GetWallEndsOrConnectingWallsOuterFaces, passing dimensionElements by ref so
	/// found references land in the caller's list.
	/// </summary>
	private void TryDoSomething(Wall theOneWall, List<Wall> joinedWalls, DimensionedElement dimTheOneWall, XYZ oneStart,
		List<DimensionedElement> dimensionElements,
		Line myLine, XYZ oneEnd, List<Wall> masterWalls)
	{
		GetWallEndsOrConnectingWallsOuterFaces(theOneWall, joinedWalls, dimTheOneWall, ref dimensionElements,
			myLine, oneStart, oneEnd, masterWalls);
	}
}
