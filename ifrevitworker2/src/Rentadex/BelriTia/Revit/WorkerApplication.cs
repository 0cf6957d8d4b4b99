/*
 * Runs the WinForms side of a WebView2 worker and turns incoming commands into events and pipe
 * notifications. Run starts a message loop on the calling thread, either with a
 * WorkerWebView2Control in standalone mode or with a WorkerDispatcher, and handles named-pipe
 * server messages until that loop ends. Server commands connect or drop the client pipe, create a
 * web view window on the dispatcher's thread and return its handle, or raise NavigationRequested
 * to load a page. Download progress and finished downloads are forwarded over the client pipe
 * unless the worker is standalone. The configuration object is shared, and Navigate and Connect
 * write to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Rentadex.BelriTia.Revit
{
    public class WorkerApplication
    {
        /// <summary>
        /// Matches the signature of CreateWebView, so that method can be passed to the dispatcher's
        /// Invoke and run on the dispatcher's thread.
        /// </summary>
        public delegate IntPtr CreateWebViewDelegate();

        /// <summary>
        /// Backing delegate for NavigationRequested. Every method that raises it copies it to a
        /// local first, so a handler removed on another thread between the null check and the call
        /// cannot lead to a call on null.
        /// </summary>
        private EventHandler<WorkerNavigationRequestEventArgs> _navigationRequested;

        private EventHandler<WorkerScriptExecutionRequestEventArgs> _scriptExecutionRequested;

        private string _url;

        /// <summary>
        /// Contains matches entries exactly and case-sensitively. Duplicates are kept, and Remove
        /// drops only the first one, so a URL added twice is still intercepted after one
        /// RemoveInterceptedUrl.
        /// </summary>
        private IList<string> _interceptedUrls;

        private IList<CoreWebView2Cookie> _cookies;

        private WorkerConfiguration _configuration;

        private WorkerWebProxy _proxy;

        private WorkerNamedPipeServer _server;

        private WorkerNamedPipeClient _client;

        /// <summary>
        /// Created in Run and read by CreateWebView. Server messages are handled only after Run
        /// subscribes, which happens after this is assigned.
        /// </summary>
        private WorkerDispatcher _dispatcher;

        private Thread _guiThread;

        public WorkerConfiguration Configuration => _configuration;

        public string Url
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

        public IList<CoreWebView2Cookie> Cookies
        {
            get
            {
                return _cookies;
            }
            set
            {
                _cookies = value;
            }
        }

        public WorkerWebProxy WebProxy => _proxy;

        public event EventHandler<WorkerNavigationRequestEventArgs> NavigationRequested
        {
            // Synchronized locks on this instance, so adds and removes for both events are
            // serialised against each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _navigationRequested = (EventHandler<WorkerNavigationRequestEventArgs>)Delegate.Combine(_navigationRequested, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _navigationRequested = (EventHandler<WorkerNavigationRequestEventArgs>)Delegate.Remove(_navigationRequested, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected void raise_NavigationRequested(object sender, WorkerNavigationRequestEventArgs e)
        {
            EventHandler<WorkerNavigationRequestEventArgs> eventHandler = _navigationRequested;
            if (eventHandler != null)
            {
                eventHandler(sender, e);
            }
        }

        public event EventHandler<WorkerScriptExecutionRequestEventArgs> ScriptExecutionRequested
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _scriptExecutionRequested = (EventHandler<WorkerScriptExecutionRequestEventArgs>)Delegate.Combine(_scriptExecutionRequested, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _scriptExecutionRequested = (EventHandler<WorkerScriptExecutionRequestEventArgs>)Delegate.Remove(_scriptExecutionRequested, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected void raise_ScriptExecutionRequested(object sender, WorkerScriptExecutionRequestEventArgs e)
        {
            EventHandler<WorkerScriptExecutionRequestEventArgs> eventHandler = _scriptExecutionRequested;
            if (eventHandler != null)
            {
                eventHandler(sender, e);
            }
        }

        /// <summary>
        /// The proxy receives this instance before _server, _client, _url and the lists are
        /// assigned.
        /// </summary>
        public WorkerApplication(WorkerConfiguration configuration, WorkerNamedPipeServer server, WorkerNamedPipeClient client)
        {
            _configuration = configuration;
            _proxy = new WorkerWebProxy(this);
            _server = server;
            _client = client;
            // The stored URL keeps its case, since path and query are case-sensitive: the first
            // page and Reload load it as given. Navigate compares ignoring case.
            _url = _configuration.StartupUrl;
            _cookies = new List<CoreWebView2Cookie>();
            _interceptedUrls = new List<string>();
        }

        /// <summary>
        /// Raises NavigationRequested with the unchanged _url. It returns true even when nobody is
        /// subscribed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Reload()
        {
            EventHandler<WorkerNavigationRequestEventArgs> eventHandler = _navigationRequested;
            if (eventHandler != null)
            {
                eventHandler(this, new WorkerNavigationRequestEventArgs(_url));
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Navigate(string url)
        {
            if (!_url.Equals(url, StringComparison.InvariantCultureIgnoreCase))
            {
                _url = url;
                _configuration.StartupUrl = url;
                EventHandler<WorkerNavigationRequestEventArgs> eventHandler = _navigationRequested;
                if (eventHandler != null)
                {
                    eventHandler(this, new WorkerNavigationRequestEventArgs(_url));
                }
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool NavigateExternal(string url)
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    return false;
                }
                // AbsoluteUri passes the parsed, normalised form of the URL. Any exception from
                // Process.Start becomes false through the catch below.
                Process.Start(uri.AbsoluteUri);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true whether or not anyone is subscribed, and the script's own outcome is not
        /// reported. The async flag is passed through unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ExecuteJavaScript(string script, [MarshalAs(UnmanagedType.U1)] bool async)
        {
            EventHandler<WorkerScriptExecutionRequestEventArgs> eventHandler = _scriptExecutionRequested;
            if (eventHandler != null)
            {
                eventHandler(this, new WorkerScriptExecutionRequestEventArgs(script, async));
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool AddInterceptedUrl(string url)
        {
            _interceptedUrls.Add(url);
            GC.KeepAlive(this);
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RemoveInterceptedUrl(string url)
        {
            if (_interceptedUrls.Contains(url))
            {
                _interceptedUrls.Remove(url);
                GC.KeepAlive(this);
                return true;
            }
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsInterceptedUrl(string url)
        {
            bool result = _interceptedUrls.Contains(url);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// In standalone mode progress is not sent anywhere. Otherwise percent goes to the client
        /// as it is, without a range check. Both paths return true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ProcessProgress(int percent)
        {
            if (_configuration.Standalone)
            {
                GC.KeepAlive(this);
                return true;
            }
            _client.NotifyDownloadProgress(percent);
            GC.KeepAlive(this);
            return true;
        }

        /// <summary>
        /// Standalone mode counts as success without notifying anyone. Otherwise success means
        /// NotifyDownloadReady returned a non-zero value, and zero gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ProcessDownload(string filePath)
        {
            if (_configuration.Standalone)
            {
                GC.KeepAlive(this);
                return true;
            }
            if (_client.NotifyDownloadReady(filePath) != 0)
            {
                GC.KeepAlive(this);
                return true;
            }
            return false;
        }

        public void Run()
        {
            // Both calls must come before the first window is created. WinForms throws on
            // SetCompatibleTextRenderingDefault once a window exists.
            global::System.Windows.Forms.Application.EnableVisualStyles();
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(defaultValue: false);
            _dispatcher = new WorkerDispatcher();
            _guiThread = Thread.CurrentThread;
            // Subscribed before the loop starts. The handler may be called off the GUI thread, and
            // CreateWebView marshals itself to the dispatcher for that case.
            _server.MessageReceived += OnServerMessageReceived;
            // Application.Run blocks until its loop ends. In standalone mode that happens when the
            // control's form closes; otherwise it happens when that dispatcher form closes or when
            // Disconnect calls Application.Exit.
            if (_configuration.Standalone)
            {
                global::System.Windows.Forms.Application.Run(new WorkerWebView2Control(this));
            }
            else
            {
                global::System.Windows.Forms.Application.Run(_dispatcher);
            }
            // After the loop the server is stopped and waited on, so Run returns only once the
            // server has terminated. After a Disconnect message, this is the second Stop.
            _server.Stop();
            _server.WaitForTermination();
            GC.KeepAlive(this);
        }

        private void OnServerMessageReceived(object sender, WorkerServerMessageReceivedEventArgs args)
        {
            // Messages have the form "Command;argument". Connect and Navigate read parts[1], so a
            // message without a ';' throws IndexOutOfRangeException on this thread. Unknown
            // commands are ignored and leave Result unset.
            string[] parts = args.Message.Split(';');
            // Stores the pipe name in the shared configuration before connecting the client.
            if (parts[0] == "Connect")
            {
                _configuration.ClientPipeName = parts[1];
                _client.Connect();
            }
            else if (parts[0] == "Disconnect")
            {
                // Tears down in this order: client first, then server, then Application.Exit,
                // which ends the loop in Run.
                _client.Disconnect();
                _server.Stop();
                global::System.Windows.Forms.Application.Exit();
            }
            else if (parts[0] == "CreateWebView")
            {
                // The handle travels as a decimal string; for example, a handle of 0x1A2B becomes
                // "6699".
                args.Result = CreateWebView().ToInt64().ToString();
            }
            else if (parts[0] == "Navigate")
            {
                // Navigate's result is dropped, so a request for the current URL is silently
                // ignored and Result stays unset.
                Navigate(parts[1]);
            }
            else if (parts[0] == "Reload")
            {
                Reload();
            }
        }

        /// <summary>
        /// Off the dispatcher's thread, Invoke runs this same method on that thread, blocks until
        /// it finishes and unboxes the returned IntPtr. On that thread, a new control is shown and
        /// its window handle returned. The control itself is not kept here.
        /// </summary>
        private IntPtr CreateWebView()
        {
            if (_dispatcher.InvokeRequired)
            {
                object result = _dispatcher.Invoke(new CreateWebViewDelegate(CreateWebView));
                GC.KeepAlive(this);
                return (IntPtr)result;
            }
            WorkerWebView2Control control = new WorkerWebView2Control(this);
            control.Show();
            IntPtr handle = control.Handle;
            GC.KeepAlive(this);
            return handle;
        }
    }
}
