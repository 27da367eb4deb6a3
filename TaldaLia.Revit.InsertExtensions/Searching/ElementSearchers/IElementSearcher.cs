using System;
using System.Collections.Generic;

using TaldaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TaldaLia.Revit.InsertExtensions.Model.Base;

using Autodesk.Revit.DB;

namespace TaldaLia.Revit.InsertExtensions.Searching.ElementSearchers {
    /// <summary>
    /// Finds the elements around a host that a rule asks for.
    /// </summary>
    public interface IElementSearcher {
        /// <summary>
        /// Each element found, with the transform that places it in the host's model.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> SearchElements(ElementHost elementHost, SDRule rule);
    }
}
