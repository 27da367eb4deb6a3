/*
 * Satisfies ICutsPrecollector without collecting anything, ignoring both arguments and returning
 * the Cuts list, which starts empty.
 */
using System.Collections.Generic;
using TaldaLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TaldaLia.GeometryAnalyzer.Models;

namespace TaldaLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
	public class CutsPrecollectorEmpty : ICutsPrecollector {

		public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

		public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
			// Callers receive this same list instance, so changing the result changes Cuts.
			return Cuts;
		}
	}
}
