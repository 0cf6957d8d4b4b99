/*
 * Holds one set of download details as a COM-visible object. Each public property reads and writes
 * only its own backing field, with no checks and no conversion. There is no constructor, so every
 * string starts as null and isExternal starts as false until a caller sets them.
 */
using System.Runtime.InteropServices;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// AutoDual makes COM expose a class interface built from the public members in declaration
    /// order. Reordering, renaming or inserting properties therefore changes the layout that
    /// early-bound COM callers were compiled against.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DownloadReady
    {
        private string _url;

        private bool _isExternal;

        private string _startFile;

        private string _catalogName;

        private string _mident;

        private string _nb;

        private string _lina;

        private string _id;

        /// <summary>
        /// COM clients see the property names exactly as they are cased here, for example url and
        /// NB. Changing the case changes the names those clients bind to.
        /// </summary>
        public string url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }

        public bool isExternal
        {
            get
            {
                return _isExternal;
            }
            set
            {
                _isExternal = value;
            }
        }

        public string startFile
        {
            get
            {
                return _startFile;
            }
            set
            {
                _startFile = value;
            }
        }

        public string catalogName
        {
            get
            {
                return _catalogName;
            }
            set
            {
                _catalogName = value;
            }
        }

        public string mident
        {
            get
            {
                return _mident;
            }
            set
            {
                _mident = value;
            }
        }

        public string NB
        {
            get
            {
                return _nb;
            }
            set
            {
                _nb = value;
            }
        }

        public string LINA
        {
            get
            {
                return _lina;
            }
            set
            {
                _lina = value;
            }
        }

        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
    }
}
