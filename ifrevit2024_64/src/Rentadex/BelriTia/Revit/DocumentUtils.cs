namespace Rentadex.BelriTia.Revit
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Events;

    /// <summary>
    /// Contains static utility methods for opening and managing Revit <see cref="Document"/>s.
    /// </summary>
    public static partial class DocumentUtils
    {
        /// <summary>
        /// Gets the view in eClass perspective.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="viewDirection">The view direction.</param>
        /// <returns>The matching view, otherwise the
        /// current plan view of the document.</returns>
        public static View GetEClassView(Document document, XYZ viewDirection)
        {
            // Views are checked in ListViews order, and the first close match is returned. For
            // unit vectors, a dot product above 0.999 means the directions are less than about 2.6
            // degrees apart. There is no Abs here, so a view facing the opposite way never
            // matches.
            foreach (View view in ListViews(document))
            {
                if (view.ViewDirection.DotProduct(viewDirection) > 0.999)
                {
                    return view;
                }
            }

            // This fallback runs when no view matches, including when the document has no views.
            return GetPlanView(document);
        }

        /// <summary>
        /// Gets the reference plane in eClass perspective.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="viewDirection">The view direction.</param>
        /// <returns>The matching reference plane, otherwise null.</returns>
        public static ReferencePlane GetEClassReferencePlane(Document document, XYZ viewDirection)
        {
            foreach (ReferencePlane referencePlane in ListReferencePlanes(document))
            {
                // Abs lets a plane match whether its normal points along viewDirection or against
                // it.
                bool isDirectionMatch =
                    System.Math.Abs(referencePlane.Normal.DotProduct(viewDirection)) > 0.999;
                // This holds when the plane's origin lies within 0.001 ft of the model origin
                // along viewDirection, so only planes passing through the model origin match.
                bool isOriginMatch =
                    System.Math.Abs(referencePlane.GetPlane().Origin.DotProduct(viewDirection)) < 0.001;
                if (isDirectionMatch && isOriginMatch)
                {
                    return referencePlane;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles a failure.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The failure event arguments.</param>
        private static void OnFailure(object sender, FailuresProcessingEventArgs args)
        {
            FailuresAccessor failuresAccessor = args.GetFailuresAccessor();

            // Warnings are removed first, so only errors remain to trigger the rollback.
            failuresAccessor.DeleteAllWarnings();

            FailureHandlingOptions failureHandlingOptions = failuresAccessor.GetFailureHandlingOptions();

            // The failures are cleared after the rollback, so they are not reported afterwards.
            failureHandlingOptions.SetClearAfterRollback(true);

            failuresAccessor.SetFailureHandlingOptions(failureHandlingOptions);

            // This rolls back the transaction instead of committing with the failures.
            args.SetProcessingResult(FailureProcessingResult.ProceedWithRollBack);
        }

        /// <summary>
        /// The document's views that are not templates.
        /// </summary>
        public static IList<View> ListViews(Document document)
        {
            List<View> views = new List<View>();
            foreach (View view in new FilteredElementCollector(document).OfClass(typeof(View)))
            {
                if (!view.IsTemplate)
                {
                    views.Add(view);
                }
            }

            return views;
        }

        /// <summary>
        /// The document's first plan view; null without one.
        /// </summary>
        public static View GetPlanView(Document document)
        {
            foreach (View view in ListViews(document))
            {
                if (view is ViewPlan)
                {
                    return view;
                }
            }

            return null;
        }

        public static IList<ReferencePlane> ListReferencePlanes(Document document)
        {
            List<ReferencePlane> planes = new List<ReferencePlane>();
            foreach (ReferencePlane plane in new FilteredElementCollector(document).OfClass(typeof(ReferencePlane)))
            {
                planes.Add(plane);
            }

            return planes;
        }
    }
}
