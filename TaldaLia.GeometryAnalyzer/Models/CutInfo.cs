namespace TaldaLia.GeometryAnalyzer.Models {
	/// <summary>
	/// One cut found in an element's geometry.
	/// </summary>
	public class CutInfo {
	}
}
