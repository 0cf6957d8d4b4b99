/*
 * Holds the worker's settings as a mutable object that WorkerApplication shares by reference.
 * WorkerApplication reads Standalone and StartupUrl, writes StartupUrl on each successful Navigate
 * and writes ClientPipeName on a Connect message, so every holder of this instance sees those
 * changes. The constructor starts every string empty and GoodUrls as an empty list, so none is
 * null unless a setter stores null.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class WorkerConfiguration
    {
        /// <summary>
        /// When true, Run shows the web view control directly, and download progress and completion
        /// are not sent to the client.
        /// </summary>
        private bool _standalone;

        private bool _passive;

        private string _serverPipeName;

        private string _clientPipeName;

        private string _startupUrl;

        /// <summary>
        /// The getter returns the live list, so callers can add to it in place. The setter replaces
        /// the reference.
        /// </summary>
        private IList<string> _goodUrls;

        private string _webProxy;

        private string _cachePath;

        private string _downloadPath;

        public bool Standalone
        {
            get
            {
                return _standalone;
            }
            set
            {
                _standalone = value;
            }
        }

        public bool Passive
        {
            get
            {
                return _passive;
            }
            set
            {
                _passive = value;
            }
        }

        public string ServerPipeName
        {
            get
            {
                return _serverPipeName;
            }
            set
            {
                _serverPipeName = value;
            }
        }

        public string ClientPipeName
        {
            get
            {
                return _clientPipeName;
            }
            set
            {
                _clientPipeName = value;
            }
        }

        /// <summary>
        /// Overwritten by each successful WorkerApplication.Navigate, so after navigation it holds
        /// the current page rather than the first one.
        /// </summary>
        public string StartupUrl
        {
            get
            {
                return _startupUrl;
            }
            set
            {
                _startupUrl = value;
            }
        }

        public IList<string> GoodUrls
        {
            get
            {
                return _goodUrls;
            }
            set
            {
                _goodUrls = value;
            }
        }

        public string WebProxy
        {
            get
            {
                return _webProxy;
            }
            set
            {
                _webProxy = value;
            }
        }

        public string CachePath
        {
            get
            {
                return _cachePath;
            }
            set
            {
                _cachePath = value;
            }
        }

        public string DownloadPath
        {
            get
            {
                return _downloadPath;
            }
            set
            {
                _downloadPath = value;
            }
        }

        public WorkerConfiguration()
        {
            _standalone = false;
            _passive = false;
            _serverPipeName = string.Empty;
            _clientPipeName = string.Empty;
            _startupUrl = string.Empty;
            _goodUrls = new List<string>();
            _webProxy = string.Empty;
            _cachePath = string.Empty;
            _downloadPath = string.Empty;
        }
    }
}
