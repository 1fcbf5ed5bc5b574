/*
 * Shows a wrapping, scrolling grid of clickable picture boxes, one for each added image, and
 * reports clicks through SelectionChanged. AddImage wraps each image in a PictureBox sized to that
 * image, records the box, tag and image in ImgList and adds the box to flpMain. ClearImages undoes
 * this and disposes the images. InitializeComponent creates both flpMain and ImgList, so it must
 * run before any other method is used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Gallery
{
    /// <summary>
    /// 模仿SWT的GoodLookingPictureBox，解決數萬張小圖顯示記憶體疑問 (如WinForm FlowLayoutPanel + PictureBox + Image = 耗盡記憶體1.5GB+)
    /// </summary>
    public class ThumbnailGallery : UserControl
    {
        private System.ComponentModel.IContainer components;

        private FlowLayoutPanel flpMain;
        ArrayList ImgList;
        public int ThumbnailWidth = 0;
        public int ThumbnailHeight = 0;
        public Size ThumbnailSize;
        int width;
        /// <summary>
        /// Entries are stored boxed in an ArrayList, so reading one gives a copy, and changing that
        /// copy does not change the stored entry.
        /// </summary>
        public struct ThumbnailEntry { public PictureBox Picture; public object Data; public Image Thumbnail; };
        public delegate void SelectionHandler(object sender, EventArgs e);
        public event SelectionHandler SelectionChanged;

        public ThumbnailGallery()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        #region 组件设计器生成的代码

        /// <summary> 设计器支持所需的方法 - 不要修改 </summary>
        private void InitializeComponent()
        {
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpMain
            // 
            this.flpMain.AutoScroll = true;
            this.flpMain.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            this.flpMain.Location = new Point(0, 0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new Size(638, 446);
            this.flpMain.TabIndex = 0;
            this.flpMain.WrapContents = true;
            this.Controls.Add(this.flpMain);
            // 
            // GoodLookingPictureBox
            // 

            this.Name = "GoodLookingPictureBox";
            this.Size = new Size(638, 446);
            this.Resize += new System.EventHandler(this.flpMain_Resize);
            ImgList = new ArrayList();
            this.ResumeLayout(false);

        }

        #endregion

        #region PictureBox
        /// <summary>
        /// Wired to this control's Resize event, not the panel's, and it only records the panel's
        /// current width in width.
        /// </summary>
        void flpMain_Resize(object sender, EventArgs e)
        {
            width = flpMain.Width;
        }
        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="anImg">图片</param>
        public void AddImage(object tag, Image anImg)
        {
            // Box names count up as IMG1, IMG2 and so on from the list size, so after ClearImages
            // the names start again at IMG1.
            PictureBox pbox = new PictureBox()
            {
                Width = anImg.Width,
                Height = anImg.Height,
                Image = anImg,
                Name = "IMG" + (ImgList.Count + 1),
                Tag = tag,
                Cursor = Cursors.Hand,
            };
            pbox.Click += pbox_Click;
            // The tag is kept twice, as Data here and as the box's Tag, which the click handler
            // reads.
            ImgList.Add(new ThumbnailEntry() { Picture = pbox, Data = tag, Thumbnail = anImg });
            this.flpMain.Controls.Add(pbox);
            this.Show();
        }
        /// <summary>
        /// 清空图片
        /// </summary>
        public void ClearImages()
        {
            // Entries are taken from the end of the list, so each Remove matches the last entry
            // and no entries shift.
            while (ImgList.Count > 0)
            {
                ThumbnailEntry item = ((ThumbnailEntry)ImgList[ImgList.Count - 1]);
                this.flpMain.Controls.Remove(item.Picture);
                ImgList.Remove(item);
                // This disposes the caller's Image object, so a caller must not use an image again
                // after clearing.
                item.Picture.Image.Dispose();
                item.Picture.Image = null;
                item.Picture.Dispose();
                item = default(ThumbnailEntry);
            }
        }
        /// <summary>
        /// 重排图片
        /// </summary>
        public void LoadImages()
        {
            Debug.Print("DEBUG=DisPlay ImageList Count=" + this.ImgList.Count.ToString());
        }

        /// <summary>
        /// 鼠标单击图片
        /// </summary>
        /// <param name="sender">图片框</param>
        /// <param name="e">鼠标事件</param>
        void pbox_Click(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
            {
                // Handlers get the clicked image's tag as sender, not the PictureBox, and nothing
                // is raised when no handler is attached.
                SelectionChanged(((PictureBox)sender).Tag, e);
            }
        }
        void pbox_Double(object sender, MouseEventArgs e)
        {
            Debug.Print("DEBUG=This event will pass to realme soon.");
        }
        #endregion
    }
}
