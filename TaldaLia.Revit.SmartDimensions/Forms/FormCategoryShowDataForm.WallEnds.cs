using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.SmartDimensions.Forms;

public partial class FormCategoryShowDataForm
{
	/// <summary>
	/// At each of the wall's two ends, start first, adds what closes the wall there: the exterior face of the first
	/// joined wall that is not a master wall and whose location line meets the wall's location line at that end;
	/// else dimWall, the wall's own end.
	/// </summary>
	private static void GetWallEndsOrConnectingWallsOuterFaces(Wall wall, List<Wall> joinedWalls, DimensionedElement dimWall,
		ref List<DimensionedElement> dimensionElements, Line line, XYZ start, XYZ end, List<Wall> masterWalls)
	{
		Curve wallLine = ((LocationCurve)wall.Location).Curve;
		foreach (XYZ wallEnd in new[] { start, end })
		{
			Wall closingWall = joinedWalls.Find(joinedWall => !masterWalls.Contains(joinedWall)
				&& wallLine.Intersect(((LocationCurve)joinedWall.Location).Curve, out IntersectionResultArray results) == SetComparisonResult.Overlap
				&& results.get_Item(0).XYZPoint.IsAlmostEqualTo(wallEnd));
			dimensionElements.Add(closingWall == null
				? dimWall
				: new DimensionedElement(closingWall, HostObjectUtils.GetSideFaces(closingWall, ShellLayerType.Exterior)[0]));
		}
	}
}
