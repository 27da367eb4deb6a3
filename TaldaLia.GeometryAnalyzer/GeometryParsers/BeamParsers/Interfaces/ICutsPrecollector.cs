using System.Collections.Generic;
using TaldaLia.GeometryAnalyzer.Models;

namespace TaldaLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces {
	/// <summary>
	/// Gathers the cuts that may apply to a parsed element, given all its faces.
	/// </summary>
	public interface ICutsPrecollector {
		List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
	}
}
