namespace Rentadex.BelriTia.Revit
{
    using Autodesk.Revit.DB;

    /// <summary>
    /// Contains static utility methods for the management of Revit <see cref="Transaction"/>s.
    /// </summary>
    public static partial class TransactionUtils
    {
        /// <summary>
        /// Creates a transaction for a given document with extended failure handling.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="document">The document.</param>
        /// <returns>The transaction.</returns>
        public static Transaction CreateDefaultTransaction(string name, Document document)
        {
            // The preprocessor is obtained on every call and handed to the overload that accepts
            // one.
            IFailuresPreprocessor preprocessor = CreateFailuresDefaultPreprocessor();

            return CreateDefaultTransaction(name, document, preprocessor);
        }

        /// <summary>
        /// Creates a clear on rollback transaction for a given document with extended failure handling.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="document">The document.</param>
        /// <returns>The transaction.</returns>
        public static Transaction CreateClearOnRollbackTransaction(string name, Document document)
        {
            // This uses the same preprocessor as CreateDefaultTransaction; only the overload
            // called differs.
            IFailuresPreprocessor preprocessor = CreateFailuresDefaultPreprocessor();

            return CreateClearOnRollbackTransaction(name, document, preprocessor);
        }

        /// <summary>
        /// Creates the default failures preprocessor: warnings are deleted, errors are left to Revit.
        /// </summary>
        /// <returns>The preprocessor.</returns>
        public static IFailuresPreprocessor CreateFailuresDefaultPreprocessor()
        {
            return new FailuresDefaultPreprocessor();
        }

        /// <summary>
        /// Creates a transaction for a given document with the given failures preprocessor.
        /// </summary>
        public static Transaction CreateDefaultTransaction(string name, Document document, IFailuresPreprocessor preprocessor)
        {
            Transaction transaction = new Transaction(document, name);
            transaction.SetFailureHandlingOptions(transaction.GetFailureHandlingOptions().SetFailuresPreprocessor(preprocessor));

            return transaction;
        }

        /// <summary>
        /// Creates a transaction for a given document with the given failures preprocessor that clears its
        /// failures after a rollback.
        /// </summary>
        public static Transaction CreateClearOnRollbackTransaction(string name, Document document, IFailuresPreprocessor preprocessor)
        {
            Transaction transaction = CreateDefaultTransaction(name, document, preprocessor);
            transaction.SetFailureHandlingOptions(transaction.GetFailureHandlingOptions().SetClearAfterRollback(true));

            return transaction;
        }

        /// <summary>
        /// Deletes the warnings of a transaction.
        /// </summary>
        private class FailuresDefaultPreprocessor : IFailuresPreprocessor
        {
            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                failuresAccessor.DeleteAllWarnings();

                return FailureProcessingResult.Continue;
            }
        }
    }
}
