/*
 * Finds the view or reference plane that lines up with a given direction, comparing dot products
 * against fixed tolerances. It also has a failure handler that deletes warnings, sets
 * clear-after-rollback, and asks Revit to proceed with the commit.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Rentadex.BelriTia.Revit
{
    public static partial class DocumentUtils
    {

        #region Convenience functions to find views and reference planes

        public static View GetEClassView(Document document, XYZ viewDirection)
        {
            foreach (View view in ListViews(document))
            {
                // For unit vectors, a dot product above 0.999 means the view direction is within
                // about 2.6 degrees of the requested one. A view facing the opposite way does not
                // match.
                if (view.ViewDirection.DotProduct(viewDirection) > 0.999)
                {
                    return view;
                }
            }
            // When no listed view matches, the plan view from GetPlanView is returned instead of
            // null.
            return GetPlanView(document);
        }

        public static ReferencePlane GetEClassReferencePlane(Document document, XYZ viewDirection)
        {
            foreach (ReferencePlane referencePlane in ListReferencePlanes(document))
            {
                // Abs accepts a normal pointing either way. The origin test requires the plane to
                // lie within 0.001 of the model origin along that direction.
                if (Math.Abs(referencePlane.Normal.DotProduct(viewDirection)) > 0.999 && Math.Abs(referencePlane.GetPlane().Origin.DotProduct(viewDirection)) < 0.001)
                {
                    return referencePlane;
                }
            }
            return null;
        }

        #endregion

        private static void OnFailure(Object sender, FailuresProcessingEventArgs args)
        {
            FailuresAccessor failuresAccessor = args.GetFailuresAccessor();

            // Only warnings are deleted here. The handling options are read, changed and written
            // back before the processing result is set.
            failuresAccessor.DeleteAllWarnings();

            FailureHandlingOptions failureHandlingOptions = failuresAccessor.GetFailureHandlingOptions();

            failureHandlingOptions.SetClearAfterRollback(true);

            failuresAccessor.SetFailureHandlingOptions(failureHandlingOptions);

            args.SetProcessingResult(FailureProcessingResult.ProceedWithCommit);
        }

    }
}
