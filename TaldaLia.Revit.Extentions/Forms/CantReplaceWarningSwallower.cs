using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TaldaLia.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        var failResolustions = new List<FailureResolutionType>();
        var failMsgs = new  List<FailureMessageAccessor>();
        IList<FailureMessageAccessor> fments = failuresAccessor.GetFailureMessages();
        string transName = failuresAccessor.GetTransactionName();

        foreach (FailureMessageAccessor pFme in fments)
        {
            int numAttemptedRests = failuresAccessor.GetAttemptedResolutionTypes(pFme).Count;

            // Three or more attempted resolutions on any message means fixes keep failing, so the
            // loop stops and the whole transaction is rolled back.
            if (numAttemptedRests >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            // A type-creation failure rolls back without any dialog.
            if (pFme.GetFailureDefinitionId()
                == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // No match, so Revit processes the remaining failures normally.
        return FailureProcessingResult.Continue;
    }
}
