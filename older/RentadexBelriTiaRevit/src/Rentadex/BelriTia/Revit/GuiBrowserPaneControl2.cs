/*
 * Gives the helper's web view a WinForms home. A transparent panel fills the control, and once the
 * control's window exists, the helper is asked over the pipe for a web view window. That window is
 * made a child of the panel and sized to it. The control is hosted in WPF through
 * GuiBrowserPanePage2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Rentadex.BelriTia.Revit
{
    public partial class GuiBrowserPaneControl2 : UserControl
    {
        /// <summary>
        /// If any step below throws, the flag stays false and the partly built control is disposed
        /// before the exception leaves the constructor.
        /// </summary>
        public GuiBrowserPaneControl2(GuiBrowserPaneApplication2 application)
        {
            bool constructed = false;
            try
            {
                this.InitializeComponent();
                this._application = application;
                this._configuration = new GuiBrowserPaneConfiguration2();
                // The web view is created only when the control's window handle exists, which can
                // be later than construction.
                this.HandleCreated += new EventHandler(this.OnHandleCreated);
                this.HandleDestroyed += new EventHandler(this.OnHandleDestroyed);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        #region Private Methods
        private void ReleaseUnmanaged(){
        }
        private void ReleaseManaged()
        {
            if (this._components != null)
            {
                this._components.Dispose();
            }
            this.ReleaseUnmanaged();
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this._hostPanel = new Panel();
            this._hostPanel.BackColor = Color.Transparent;
            this._hostPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this._hostPanel.Dock = DockStyle.Fill;
            this._hostPanel.Location = new Point(0, 0);
            this._hostPanel.TabIndex = 1;
            this._hostPanel.Resize += new EventHandler(this.OnResize);
            this.BackColor = Color.Transparent;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this._hostPanel);
            base.ResumeLayout(true);
        }
        private void OnHandleCreated(object sender, System.EventArgs e)
        {
            // The handle is zero when the client is not connected or the helper sends no reply.
            this._helperHWND = this._application.CreateWebView();
            GuiNativeMethods.SetParent(this._helperHWND, this._hostPanel.Handle);
            // Fills the panel at once: the panel may already have its final size, and then no
            // resize follows.
            this.OnResize(this, System.EventArgs.Empty);
        }
        #endregion
        #region Fields - GuiBrowserPaneControl
        private IContainer _components;
        private Panel _hostPanel;
        private GuiBrowserPaneApplication2 _application;
        private GuiBrowserPaneConfiguration2 _configuration;
        private nint _helperHWND;
        private System.EventHandler _helperExited;
        #endregion
        #region Destructors
        /// <summary>
        /// With disposing true, the component container is released; otherwise only unmanaged parts
        /// are. The base Dispose runs in finally either way, also when releasing throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                this.ReleaseUnmanaged();
            }
            finally
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
