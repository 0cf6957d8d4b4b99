/*
 * Hosts a WebView2 browser that follows the worker application's navigation and script requests
 * and passes download progress and finished files back to it. The constructor subscribes to the
 * application's two request events, and OnFormClosed removes those handlers. The browser core
 * exists only after OnLoad's asynchronous setup. Until then the handlers' null-conditional calls
 * do nothing, so earlier requests are lost.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Rentadex.BelriTia.Revit
{
    /// <summary>
    /// The borderless browser window the add-in embeds in its pane. It loads the pages the
    /// application asks for, runs its scripts, and reports downloads and their progress back to
    /// it. Requests arrive on the pipe thread and are moved onto the window's thread.
    /// </summary>
    public class WorkerWebView2Control : Form
    {
        private WorkerApplication _application;
        private WebView2 _webView;

        public WorkerWebView2Control(WorkerApplication application)
        {
            _application = application;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            _webView = new WebView2();
            _webView.Dock = DockStyle.Fill;
            Controls.Add(_webView);
            _application.NavigationRequested += OnNavigationRequested;
            _application.ScriptExecutionRequested += OnScriptExecutionRequested;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // CoreWebView2 is null until this completes, so the download handler and the first
                // navigation must come after it.
                await _webView.EnsureCoreWebView2Async();
                _webView.CoreWebView2.DownloadStarting += OnDownloadStarting;
                _webView.CoreWebView2.Navigate(_application.Url);
            }
            catch (Exception)
            {
                // Without the WebView2 runtime the window stays empty; the worker goes on serving.
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _application.NavigationRequested -= OnNavigationRequested;
            _application.ScriptExecutionRequested -= OnScriptExecutionRequested;
            base.OnFormClosed(e);
        }

        private void OnNavigationRequested(object sender, WorkerNavigationRequestEventArgs e)
        {
            // BeginInvoke posts the navigation to the window's thread and returns at once, so the
            // pipe thread does not wait.
            BeginInvoke(new Action(() => _webView.CoreWebView2?.Navigate(e.Url)));
        }

        private void OnScriptExecutionRequested(object sender, WorkerScriptExecutionRequestEventArgs e)
        {
            // A synchronous request blocks the caller only until the script is started on the
            // window's thread, not until it finishes, because the returned task is not awaited.
            if (e.Async)
            {
                BeginInvoke(new Action(() => _webView.CoreWebView2?.ExecuteScriptAsync(e.Script)));
            }
            else
            {
                Invoke(new Action(() => _webView.CoreWebView2?.ExecuteScriptAsync(e.Script)));
            }
        }

        private void OnDownloadStarting(object sender, CoreWebView2DownloadStartingEventArgs e)
        {
            CoreWebView2DownloadOperation download = e.DownloadOperation;
            download.BytesReceivedChanged += (s, args) =>
            {
                // Progress is not reported while the total size is unknown or zero, which also
                // avoids dividing by zero.
                if (download.TotalBytesToReceive > 0)
                {
                    // Example: 2500 of 10000 bytes gives 100 * 2500 / 10000 = 25. Multiplying
                    // first keeps integer division from truncating the result to 0.
                    _application.ProcessProgress((int)(100 * download.BytesReceived / (long)download.TotalBytesToReceive));
                }
            };
            download.StateChanged += (s, args) =>
            {
                // Only a completed download passes its saved path on; interrupted ones are not
                // reported.
                if (download.State == CoreWebView2DownloadState.Completed)
                {
                    _application.ProcessDownload(download.ResultFilePath);
                }
            };
        }
    }
}
