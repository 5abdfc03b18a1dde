/*
 * Decides whether a Revit transaction continues or rolls back by scanning its failure messages
 * before Revit processes them. The first failure that has had three or more resolution attempts
 * rolls back with an error dialog, and the family CannotMakeTypeCB failure rolls back silently.
 * Otherwise the transaction continues.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BelleNia.Revit.Extentions.Forms
{
  public class CantReplaceWarningSwallower
    : IFailuresPreprocessor
  {
    public FailureProcessingResult
      PreprocessFailures(
        FailuresAccessor failuresAccessor)
    {
      var failureResolutions = new List<FailureResolutionType>();
      var failureMessages = new List<FailureMessageAccessor>();
      IList<FailureMessageAccessor> failures
        = failuresAccessor.GetFailureMessages();

      String transactionName =
        failuresAccessor.GetTransactionName();

      foreach (FailureMessageAccessor accessor
        in failures)
      {
        // This runs before the ID check, so a CannotMakeTypeCB failure with three or more attempts
        // still shows the dialog.
        if (failuresAccessor
              .GetAttemptedResolutionTypes(accessor)
              .Count >= 3)
        {
          TaskDialog.Show(
            "Error",
            "Cannot resolve failures - "
            + "transaction will be rolled back.");

          return FailureProcessingResult
                .ProceedWithRollBack;
        }

        if (accessor.GetFailureDefinitionId()
              ==
              BuiltInFailures.FamilyFailures
                .CannotMakeTypeCB)
        {
          return FailureProcessingResult
                    .ProceedWithRollBack;
        }
      }
      // No messages are deleted or resolved here, so any remaining failures go to Revit's normal
      // failure handling.
      return FailureProcessingResult
                .Continue;
    }
  }
}
