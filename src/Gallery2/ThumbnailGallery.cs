/*
 * Shows a scrollable, wrapping strip of clickable thumbnail images and reports which one the user
 * picks. InitializeComponent fills the control with a FlowLayoutPanel, and each thumbnail is a
 * PictureBox placed in that panel. Each PictureBox is also recorded in the buttons list as a
 * GalleryItem, together with its caller data and image. Callers must add an entry in two steps:
 * first AddThumbnailBox, then AddThumbnail, which fills in whichever entry is currently last. A
 * click toggles the clicked box's highlight and clears all the others, and ThumbnailSelected fires
 * only when a box becomes highlighted.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gallery2
{
    public class ThumbnailGallery : Control
    {
        /// <summary>
        /// Holds GalleryItem values in the order their boxes were added. The list index matches the
        /// box's position in the panel.
        /// </summary>
        private ArrayList buttons;
        public Size ThumbnailSize;
        private int shift;
        /// <summary>
        /// Delegate chain behind the ThumbnailSelected event; it is null when no handler is
        /// attached.
        /// </summary>
        private ThumbnailGallery.ThumbnailEventHandler bClicked;
        private IContainer components;
        public FlowLayoutPanel ThumbnailPanel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ThumbnailGallery()
        {
            // This must run first because it creates ThumbnailPanel, which every other member
            // reads.
            this.InitializeComponent();
            this.buttons = new ArrayList();
            this.ResizeRedraw = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearHighlight()
        {
            foreach (ThumbnailGallery.GalleryItem button in this.buttons)
            {
                button.Picture.BackColor = this.ThumbnailPanel.BackColor;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddThumbnailBox()
        {
            PictureBox pictureBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
            pictureBox.Image = (Image)null;
            try
            {
                // The box starts out pure blue. That is not the highlight colour, so the first
                // click on it turns the highlight on.
                pictureBox.BackColor = Color.FromArgb(0, 0, (int)byte.MaxValue);
                pictureBox.Size = this.ThumbnailSize;
                // With AutoSize, the box follows its image's size once an image is set, so
                // ThumbnailSize only governs an empty box.
                pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox.SendToBack();
                pictureBox.MouseClick += new MouseEventHandler(this.PictureBoxButton_MouseClick);
                ThumbnailGallery.GalleryItem button;
                button.Picture = pictureBox;
                button.Data = (object)null;
                button.Thumbnail = (Image)null;
                // The box joins the panel and the list together, keeping both in the same order.
                this.ThumbnailPanel.Controls.Add((Control)pictureBox);
                this.buttons.Add((object)button);
            }
            finally
            {
                ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddThumbnail(object data, Image img)
        {
            // This always targets the last entry, so it pairs with the most recent AddThumbnailBox
            // call. On an empty list the index is -1 and the lookup throws.
            ThumbnailGallery.GalleryItem button = (ThumbnailGallery.GalleryItem)this.buttons[this.buttons.Count - 1];
            button.Data = data;
            button.Thumbnail = img;
            button.Picture.Image = img;
            // GalleryItem is a struct, so the edited copy must be stored back. Without this, Data
            // and Thumbnail stay null, although the picture would still show, since Picture is a
            // shared reference.
            this.buttons[this.buttons.Count - 1] = (object)button;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ThumbnailGallery_Resize(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PictureBoxButton_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (ThumbnailGallery.GalleryItem button in this.buttons)
            {
                // Every box except the clicked one loses its highlight, which is why at most one
                // box is highlighted.
                if (sender != button.Picture)
                {
                    button.Picture.BackColor = this.ThumbnailPanel.BackColor;
                }
                else
                {
                    // Clicking an already highlighted box turns its highlight off without raising
                    // the event.
                    if (button.Picture.BackColor == Color.LightGoldenrodYellow)
                    {
                        button.Picture.BackColor = this.ThumbnailPanel.BackColor;
                    }
                    else
                    {
                        button.Picture.BackColor = Color.LightGoldenrodYellow;
                        // Removing the last handler leaves bClicked null, so this check is needed
                        // before invoking it.
                        if (this.bClicked != null)
                            this.bClicked(sender, e, button.Data, button.Thumbnail);
                    }
                    this.Invalidate();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReloadThumbnails()
        {
            foreach (ThumbnailGallery.GalleryItem button in this.buttons)
            {
                // Reassigns each stored image to its box; entries never filled by AddThumbnail get
                // a null image.
                button.Picture.Image = button.Thumbnail;
            }
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowThumbnailAt(int index)
        {
            if (index < 0 || index >= this.buttons.Count)
                return;
            ThumbnailGallery.GalleryItem button = (ThumbnailGallery.GalleryItem)this.buttons[index];
            this.ThumbnailPanel.ScrollControlIntoView((Control)button.Picture);
        }

        public event ThumbnailGallery.ThumbnailEventHandler ThumbnailSelected
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Synchronized locks on the instance, so concurrent subscribe and unsubscribe
                // calls cannot lose each other's updates to bClicked.
                this.bClicked = (ThumbnailGallery.ThumbnailEventHandler)System.Delegate.Combine((System.Delegate)this.bClicked, (System.Delegate)value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.bClicked = (ThumbnailGallery.ThumbnailEventHandler)System.Delegate.Remove((System.Delegate)this.bClicked, (System.Delegate)value);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ThumbnailPanel_Resize(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the panel docked to fill the whole control, with AutoScroll on so thumbnails
        /// beyond the visible area can be scrolled to. It also hooks both Resize events to
        /// Invalidate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.ThumbnailPanel = new FlowLayoutPanel();
            this.SuspendLayout();
            this.ThumbnailPanel.AutoScroll = true;
            this.ThumbnailPanel.Dock = DockStyle.Fill;
            this.ThumbnailPanel.Location = new Point(0, 0);
            this.ThumbnailPanel.Name = "ThumbnailPanel";
            this.ThumbnailPanel.Resize += new System.EventHandler(this.ThumbnailPanel_Resize);
            this.Controls.Add((Control)this.ThumbnailPanel);
            this.Resize += new System.EventHandler(this.ThumbnailGallery_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of ThumbnailSelected: the raw click arguments, followed by the Data and
        /// Thumbnail of the clicked entry.
        /// </summary>
        public delegate void ThumbnailEventHandler(object sender, MouseEventArgs e, object data, Image thumbnail);

        /// <summary>
        /// Being a struct, it is copied on every read from buttons. Changes to Picture's properties
        /// reach the shared PictureBox, but changes to the fields themselves have to be written
        /// back.
        /// </summary>
        public struct GalleryItem
        {
            public PictureBox Picture;
            public object Data;
            public Image Thumbnail;
        }
    }
}
