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
    }
}
