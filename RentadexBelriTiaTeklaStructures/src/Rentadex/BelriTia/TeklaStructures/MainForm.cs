/*
 * Builds a small fixed-size information dialog that shows three text lines above an OK button and
 * closes when that button is clicked. The constructor runs the designer setup and then the
 * hand-built controls. If either of them throws, the form is disposed before the exception is
 * rethrown, so a half-built form does not keep its resources. Disposal frees the component
 * container, if there is one, before the base form.
 */
using System;
using Tekla.Structures.Dialog;
using System.Windows.Forms;
using System.Drawing;

namespace Rentadex.BelriTia.TeklaStructures
{
    public class MainForm : PluginFormBase
    {
        /// <summary>
        /// Holds designer-created components and stays null here, since InitializeComponent adds
        /// none, so Dispose checks for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            try
            {
                InitializeComponent();
                InitializeControls();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Both branches end in base.Dispose through finally, so the base form is released even if
        /// freeing the components throws. The components field is set to null so that a second call
        /// skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                        components = null;
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitializeControls()
        {
            Text = "Info";

            ClientSize = new Size(200, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // With the control box off, the title bar has no close button, so the OK button is the
            // form's own way to close it.
            ControlBox = false;

            // Layout is held until every control is added and resumed at the end, so docking is
            // worked out once over the final set of controls.
            SuspendLayout();

            // Docking runs from the last control added to the first, so the fill panel, added
            // last, is brought to the front: the button strip is docked first and the info panel
            // fills what remains.
            var buttonsPanel = new Panel
            {
                Dock = DockStyle.Bottom,
                Padding = new Padding(10, 10, 10, 15),
                AutoSize = true,
            };

            // Docked to the bottom of the auto-sized strip, the button spans the strip's width,
            // and the padding keeps it clear of the strip's edges.
            var button = new Button
            {
                Dock = DockStyle.Bottom,
                Text = "OK"
            };

            button.Click += this.OnCloseClicked;

            buttonsPanel.Controls.Add(button);
            Controls.Add(buttonsPanel);

            var infoPanel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown,
                Dock = DockStyle.Fill,
                Padding = new Padding(10, 10, 10, 15),
                Margin = new Padding(3),
            };

            // Holds layout while the three labels are added; the flow panel then stacks them top
            // to bottom.
            infoPanel.SuspendLayout();

            var labelBrand = new Label()
            {
                Text = "partcatalog.example",
                AutoSize = true
            };

            infoPanel.Controls.Add(labelBrand);

            var labelPluginVersion = new Label()
            {
                Text = "Version 12",
                AutoSize = true
            };

            infoPanel.Controls.Add(labelPluginVersion);

            var labelCopyright = new Label()
            {
                Text = "(c) 2018-2024 Northwind Parts Inc.",
                AutoSize = true
            };

            infoPanel.Controls.Add(labelCopyright);

            infoPanel.ResumeLayout(true);

            Controls.Add(infoPanel);
            infoPanel.BringToFront();

            ResumeLayout(true);
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            Close();
        }
    }
}
