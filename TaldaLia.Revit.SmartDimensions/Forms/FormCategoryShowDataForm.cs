/*
 * Reorders the arguments of a wall-end or outer-face dimensioning request and forwards them
 * unchanged to GetWallEndsOrConnectingWallsOuterFaces.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.SmartDimensions.Forms;

public partial class FormCategoryShowDataForm : Form
{
	private void AddWallEndsOrConnectingWallsOuterFaces(Wall wall, List<Wall> joinedWalls, DimensionedElement dimWall, XYZ start,
		List<DimensionedElement> dimensionElements,
		Line line, XYZ end, List<Wall> masterWalls)
	{
		// The callee takes line before start and end, and receives dimensionElements by reference.
		GetWallEndsOrConnectingWallsOuterFaces(wall, joinedWalls, dimWall, ref dimensionElements,
			line, start, end, masterWalls);
	}
}
