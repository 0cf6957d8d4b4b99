/*
 * Shortcut factories that build a named transaction for a document with the default failures
 * preprocessor, in either plain or clear-on-rollback form. Each one delegates to an overload that
 * accepts a preprocessor.
 */
using Autodesk.Revit.DB;

namespace Rentadex.BelriTia.Revit
{
    public static partial class TransactionUtils
    {
        #region Transaction factory methods

        public static Transaction CreateDefaultTransaction(string name, Document document)
        {
            // CreateFailuresDefaultPreprocessor is called once for each transaction created.
            var preprocessor = CreateFailuresDefaultPreprocessor();

            return CreateDefaultTransaction(name, document, preprocessor);
        }

        public static Transaction CreateClearOnRollbackTransaction(string name, Document document)
        {
            var preprocessor = CreateFailuresDefaultPreprocessor();

            return CreateClearOnRollbackTransaction(name, document, preprocessor);
        }

        #endregion
    }
}
