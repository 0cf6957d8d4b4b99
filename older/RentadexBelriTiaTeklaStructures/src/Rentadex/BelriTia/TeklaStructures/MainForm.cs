using System;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Dialog;

namespace Rentadex.BelriTia.TeklaStructures
{
    public class MainForm : PluginFormBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs in finally, so it still runs even if disposing the components
            // throws.
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                        // Nulling the field stops a second Dispose call from disposing the
                        // components again.
                        components = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code

        public MainForm()
        {
            components = null;
            // The flag marks whether both initialisation steps finished. If either throws, the
            // partly built form is disposed before the exception leaves the constructor.
            bool complete = false;
            try
            {
                InitializeComponent();
                InitializeControls();
                complete = true;
            }
            finally
            {
                if (!complete)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the content of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Controls

        /// <summary>
        /// Sets the title, the size, the info labels and the close button of the dialog.
        /// </summary>
        private void InitializeControls()
        {
            //set title
            Text = "Info";

            // The fixed dialog border, the removed control box and the hidden minimise and
            // maximise buttons leave the OK button as the only way to close the dialog.
            this.ClientSize = new Size(200, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;
            base.SuspendLayout();

            // Docking runs from the last control added to the first, so the fill panel, added
            // last, is brought to the front: the bottom strip is docked first and the labels then
            // fill the rest.
            var panelButtons = new Panel()
            {
                Dock = DockStyle.Bottom,
                Padding = new Padding(10, 10, 10, 15),
                AutoSize = true
            };
            var closeButton = new Button()
            {
                Dock = DockStyle.Bottom,
                Text = "OK"
            };
            closeButton.Click += new EventHandler(OnCloseClicked);
            panelButtons.Controls.Add(closeButton);
            this.Controls.Add(panelButtons);

            var panel = new FlowLayoutPanel()
            {
                FlowDirection = FlowDirection.TopDown,
                Dock = DockStyle.Fill,
                Padding = new Padding(10, 10, 10, 15),
                Margin = new Padding(3)
            };
            // Layout is suspended while the three labels are added and resumed once at the end.
            panel.SuspendLayout();

            var labelWebsite = new Label() { Text = "catalogportal.example", AutoSize = true };
            panel.Controls.Add(labelWebsite);
            var labelVersion = new Label() { Text = "Version 12", AutoSize = true };
            panel.Controls.Add(labelVersion);
            var labelCopyright = new Label() { Text = "(c) 2018-2024 Rentadex GmbH", AutoSize = true };
            panel.Controls.Add(labelCopyright);
            panel.ResumeLayout(true);
            this.Controls.Add(panel);
            panel.BringToFront();
            base.ResumeLayout(true);
        }

        void OnCloseClicked(Object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


    }
}
