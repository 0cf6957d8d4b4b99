/*
 * Shows a separately created window inside a Windows Forms control. When the control gets its
 * handle, it asks the application for a window handle, passes that window and a panel filling the
 * control to SetParent, and sizes the window to the panel now and on every later panel resize.
 * When the handle is destroyed, the window is destroyed and the stored handle is cleared, so a
 * recreated handle repeats the whole setup. A stored handle of IntPtr.Zero means no window is
 * attached, and the resize and destroy steps then do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace Rentadex.BelriTia.Revit
{
    public class GuiBrowserPaneControl2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// With disposing true, the components are disposed before the base control; with false,
        /// only the unmanaged release runs. In both cases the finally makes the base Dispose run
        /// even when the release throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
            }
            else
            {
                try
                {
                    this.ReleaseUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void ReleaseUnmanaged()
        {
        }

        private void ReleaseManaged()
        {
            if (_components != null)
                _components.Dispose();
            this.ReleaseUnmanaged();
        }

        /// <summary>
        /// The panel is docked to fill the control, so a change to the control's size reaches
        /// OnResize through the panel's Resize event. Layout is suspended while the panel is set up
        /// and resumed once, at the end.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            _hostPanel = new Panel();
            _hostPanel.BackColor = System.Drawing.Color.Transparent;
            _hostPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _hostPanel.Dock = DockStyle.Fill;
            _hostPanel.Location = new System.Drawing.Point(0, 0);
            _hostPanel.TabIndex = 1;
            _hostPanel.Resize += new EventHandler(OnResize);
            BackColor = System.Drawing.Color.Transparent;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_hostPanel);
            ResumeLayout(true);
        }

        /// <summary>
        /// If anything in the try throws, flag stays false and the finally disposes the partly
        /// built control before the exception leaves the constructor.
        /// </summary>
        public GuiBrowserPaneControl2(GuiBrowserPaneApplication2 application)
        {
            bool flag = false;
            try
            {
                InitializeComponent();
                _application = application;
                _configuration = new GuiBrowserPaneConfiguration2();
                HandleCreated += new EventHandler(OnHandleCreated);
                HandleDestroyed += new EventHandler(OnHandleDestroyed);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private void OnHandleCreated(object sender, EventArgs e)
        {
            // If CreateWebView returns IntPtr.Zero, the stored handle stays zero and the OnResize
            // call below moves nothing.
            IntPtr helperHWND = _application.CreateWebView();
            _helperHWND = helperHWND;
            IntPtr handle = _hostPanel.Handle;
            GuiNativeMethods.SetParent(_helperHWND, handle);
            // Fills the panel at once: the panel may already have its final size, and then no
            // resize follows.
            OnResize(this, EventArgs.Empty);
            System.GC.KeepAlive(this);
        }

        private void OnHandleDestroyed(object sender, EventArgs e)
        {
            if (_helperHWND != IntPtr.Zero)
            {
                GuiNativeMethods.DestroyWindow(_helperHWND);
                // Clearing the handle keeps a later resize or a second destroy from touching a
                // window that is gone.
                _helperHWND = IntPtr.Zero;
            }
        }

        private void OnResize(object sender, EventArgs e)
        {
            if (_helperHWND != IntPtr.Zero)
            {
				int height = this._hostPanel.ClientSize.Height;
				int width = this._hostPanel.ClientSize.Width;
				// The window is placed at the panel's top-left corner and given the panel's client
				// size; for example, a 300 by 200 client area gives MoveWindow(h, 0, 0, 300, 200,
				// true).
				GuiNativeMethods.MoveWindow(_helperHWND, 0, 0, width, height, true);
            }
            System.GC.KeepAlive(this);
        }

        private IContainer _components;
        private Panel _hostPanel;
        private GuiBrowserPaneApplication2 _application;
        private GuiBrowserPaneConfiguration2 _configuration;
        /// <summary>
        /// The window placed in the panel, or IntPtr.Zero while none is attached.
        /// </summary>
        private IntPtr _helperHWND;
        private EventHandler _helperExited;
    }
}
