/*
 * Decides how a Revit transaction ends when it raises failures: it rolls back if any message has
 * had three or more resolution types attempted, or is the CannotMakeTypeCB family failure, and
 * otherwise lets processing continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TaldaLia.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();

        foreach (FailureMessageAccessor failureMessage in failureMessages)
        {
            int attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(failureMessage).Count;

            // This check runs first, so a CannotMakeTypeCB message past three attempts still shows
            // the dialog.
            if (attemptedResolutionCount >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (failureMessage.GetFailureDefinitionId()
                == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                // Rolls back without a dialog, stopping at the first matching message.
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // Reached only when no message matched; messages are left as they are.
        return FailureProcessingResult.Continue;
    }
}
