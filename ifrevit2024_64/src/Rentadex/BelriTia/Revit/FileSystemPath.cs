namespace Rentadex.BelriTia.Revit
{
    using System;
    using System.IO;

    /// <summary>
    /// Represents a file system path.
    /// </summary>
    public partial class FileSystemPath
    {
        /// <summary>
        /// Creates a filesystem path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>The new filesystem path.</returns>
        public static FileSystemPath Create(string path)
        {
            return new FileSystemPath(path);
        }

        /// <summary>
        /// Creates a filesystem path.
        /// </summary>
        /// <returns>The new filesystem path.</returns>
        public static FileSystemPath Create()
        {
            // The path keeps its field initializer until something assigns it.
            return new FileSystemPath();
        }

        /// <summary>
        /// Gets the random file name.
        /// </summary>
        /// <returns>The random file name.</returns>
        public static String GetRandomFileName()
        {
            // Path.GetRandomFileName only produces a name and creates no file on disk, unlike
            // Path.GetTempFileName.
            return Path.GetRandomFileName();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileSystemPath"/> class.
        /// </summary>
        private FileSystemPath()
        {
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="FileSystemPath"/> to <see cref="System.String"/>.
        /// </summary>
        /// <returns>The resulting string.</returns>
        public string op_Implicit()
        {
            // This returns the stored path unchanged, the same value as ToString.
            return this.path;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            return this.path;
        }

        /// <summary>
        /// The path
        /// </summary>
        private string path = String.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileSystemPath"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        private FileSystemPath(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Gets the file name without its extension.
        /// </summary>
        /// <returns>The name.</returns>
        public string GetNameWithoutExtension()
        {
            return Path.GetFileNameWithoutExtension(this.path);
        }

        /// <summary>
        /// Determines whether the path names a folder.
        /// </summary>
        /// <returns><c>true</c> if it is a folder.</returns>
        public bool IsDirectory()
        {
            return Directory.Exists(this.path);
        }

        /// <summary>
        /// Determines whether the path names a file.
        /// </summary>
        /// <returns><c>true</c> if it is a file.</returns>
        public bool IsFile()
        {
            return File.Exists(this.path);
        }

        /// <summary>
        /// Determines whether a file or folder stands at the path.
        /// </summary>
        /// <returns><c>true</c> if it exists.</returns>
        public bool Exists()
        {
            return this.IsFile() || this.IsDirectory();
        }

        /// <summary>
        /// Appends a name to the path.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The new filesystem path.</returns>
        public FileSystemPath Append(string name)
        {
            return new FileSystemPath(Path.Combine(this.path, name));
        }
    }
}
