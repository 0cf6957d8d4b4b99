/*
 * Holds a path string behind factory methods. ToString and op_Implicit both return that stored
 * string, which stays empty for an instance made with the parameterless Create.
 */
using System.IO;

namespace Rentadex.BelriTia.Revit
{
    public partial class FileSystemPath
    {
        #region Factory methods

        public static FileSystemPath Create(string path)
        {
            return new FileSystemPath(path);
        }

        public static FileSystemPath Create()
        {
            return new FileSystemPath();
        }

        /// <summary>
        /// Delegates to Path.GetRandomFileName, which gives a random name and does not create a
        /// file.
        /// </summary>
        public static string GetRandomFileName()
        {
            return Path.GetRandomFileName();
        }
        #endregion

        #region Construction/Destruction

        private FileSystemPath()
        {
        }

        #endregion

        #region Operators

        public string op_Implicit()
        {
            return path;
        }
        #endregion

        #region Methods

        public override string ToString()
        {
            return path;
        }
        #endregion

        #region Data members

        /// <summary>
        /// Starts as empty rather than null, so ToString on an instance from Create() gives "".
        /// </summary>
        private string path = string.Empty;
        #endregion
    }
}
