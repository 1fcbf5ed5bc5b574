namespace App.Caching.Views {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class SettingsForm : Form {

        /// <summary>
        ///
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Label lblApplicationTitle;

        private Label lblCopyright;

        private Label lblLicensedTo;

        private TextBox txtLicensedTo;

        private PictureBox pbSplash;

        private Controls.ImageButton imageButton;

        private Captions.CaptionPanel captionPanel;

        private LinkLabel lblWeb;

        /// <summary>
        ///
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose. A finalizer call,
            // where disposing is false, goes straight to the base.
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out six controls between SuspendLayout/ResumeLayout and BeginInit/EndInit on the
        /// picture box, so layout is not redone after each property set. The splash image is loaded
        /// from the form's resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            ResourceManager resources = new ResourceManager(typeof(SettingsForm));
            this.pbSplash = new PictureBox();
            this.lblApplicationTitle = new Label();
            this.lblCopyright = new Label();
            this.lblLicensedTo = new Label();
            this.txtLicensedTo = new TextBox();
            this.lblWeb = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)this.pbSplash).BeginInit();
            base.SuspendLayout();
            this.pbSplash.Image = ((Image)(resources.GetObject("pbSplash.Image")));
            this.pbSplash.Location = new Point(0, 0);
            this.pbSplash.Name = "pbSplash";
            this.pbSplash.Size = new Size(380, 380);
            this.pbSplash.TabIndex = 0;
            this.pbSplash.TabStop = false;
            this.lblApplicationTitle.FlatStyle = FlatStyle.System;
            this.lblApplicationTitle.Location = new Point(19, 22);
            this.lblApplicationTitle.Name = "lblApplicationTitle";
            this.lblApplicationTitle.Size = new Size(340, 90);
            this.lblApplicationTitle.TabIndex = 5;
            this.lblApplicationTitle.Text = "SpringPublisher publishes applications on LanveVia\'s VirtualClient server.";
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.FlatStyle = FlatStyle.System;
            this.lblCopyright.Location = new Point(19, 122);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(276, 13);
            this.lblCopyright.TabIndex = 6;
            this.lblCopyright.Text = "Copyright © 2003-2007 LanveVia LLC";
            this.lblLicensedTo.FlatStyle = FlatStyle.System;
            this.lblLicensedTo.Location = new Point(19, 170);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new Size(104, 23);
            this.lblLicensedTo.TabIndex = 7;
            this.lblLicensedTo.Text = "Licensed to:";
            this.txtLicensedTo.Location = new Point(19, 194);
            this.txtLicensedTo.Name = "txtLicensedTo";
            this.txtLicensedTo.Size = new Size(340, 63);
            this.txtLicensedTo.TabIndex = 8;
            this.txtLicensedTo.Text = "";
            this.lblWeb.FlatStyle = FlatStyle.System;
            this.lblWeb.Links.Add(
                        new LinkLabel.Link(35, 12, "http://www.vendor.example/"));
            this.lblWeb.Location = new Point(19, 69);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new Size(340, 53);
            this.lblWeb.TabIndex = 9;
            this.lblWeb.TabStop = true;
            this.lblWeb.Text = "http://www.vendor.example";
            this.lblWeb.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(380, 380);
            this.ControlBox = false;
            this.Controls.Add(this.lblWeb);
            this.Controls.Add(this.txtLicensedTo);
            this.Controls.Add(this.lblLicensedTo);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblApplicationTitle);
            this.Controls.Add(this.pbSplash);
            this.DockPadding.All = 16;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new EventHandler(this.SettingsForm_Load);
            this.Paint += new PaintEventHandler(this.SettingsForm_Paint);
            this.Resize += new EventHandler(this.SettingsForm_Resize);
            ((System.ComponentModel.ISupportInitialize)this.pbSplash).EndInit();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SettingsForm() {
            this.InitializeComponent();
        }

        #region Assembly Attribute Accessors

        public string AssemblyTitle {
            get {
                return "";
            }
        }

        public string AssemblyDescription {
            get {
                return "";
            }
        }

        public string AssemblyProduct {
            get {
                return "";
            }
        }

        public string AssemblyCopyright {
            get {
                return "";
            }
        }

        public string AssemblyCompany {
            get {
                return "";
            }
        }

        public string AssemblyVersion {
            get {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// The Load, Paint and Resize handlers hooked up in InitializeComponent have empty bodies,
        /// so these events keep only the base Form behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingsForm_Load(object sender, EventArgs e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingsForm_Paint(object sender, PaintEventArgs e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingsForm_Resize(object sender, EventArgs e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLinkActivated() {
        }
    }
}
