/*
 * A Windows Forms window that holds its designer-built controls, including a web browser, text
 * box, image buttons and a numeric field. It keeps a placement record handed in at construction
 * and exposes an ActionRequested event. Subscribers to that event live in one multicast delegate
 * field. Dispose releases the component container before the base form.
 */
using Captions;
using Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Browser
{
   public partial class BrowserForm : Form
    {
        ///////////////////////////////////////////
        ///////////////////////////////////////////
        private string ANCHOR_PREFIX;

        private string ANCHOR_SUFFIX;

        private PlacementInfo mapState;

        private bool pageLoaded;

        private BrowserEventHandler actionRequested;

        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        private Panel panel1;

        private ImageButton imageButton1;

        private ImageButton imageButton2;

        private CaptionPanel captionPanel1;

        private Label label1;

        private TextBox map_panel_tb;

        private WebBrowser webBrowser1;

        private ImageButton imageButton3;

        private CheckBox checkBox1;

        private ch.NumericField numericField1;

        private Button button1;
        ///////////////////////////////////////////

        public BrowserForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Like the parameterless constructor, this builds the controls first, then stores the
        /// placement.
        /// </summary>
        public BrowserForm(PlacementInfo parameters)
        {
            InitializeComponent();

            mapState = parameters;
        }

        ///////////////////////////////////////////

        public event BrowserEventHandler ActionRequested
        {
            // Synchronized locks on the form instance while adding or removing, so two threads
            // can't each rebuild the delegate list and drop the other's handler. Removing a
            // handler that isn't subscribed leaves the list unchanged, and removing the last one
            // leaves the field null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                actionRequested = (BrowserEventHandler)Delegate.Combine(actionRequested, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                actionRequested = (BrowserEventHandler)Delegate.Remove(actionRequested, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where managed objects
            // must not be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// As a struct, PlacementInfo is copied on assignment, so changes to mapState don't reach
        /// the caller's value.
        /// </summary>
        public struct PlacementInfo
        {
            public string Title;
            public PointF Origin;
            public bool IsMaximized;
            public PointF Size;
            public int Zoom;
        }
    }

    public delegate void BrowserEventHandler(object sender, EventArgs e);
}
