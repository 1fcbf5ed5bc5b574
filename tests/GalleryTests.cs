/*
 * Tests paging of thumbnail controls through PageCache and QrCodeRenderer, toggled highlight and
 * selection events on thumbnails, and adding, clicking and clearing images in the simpler gallery.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using App.Caching;
using App.Rendering2;
using Xunit;

namespace Program.Tests
{
    public class GalleryTests
    {
        private static Gallery2.ThumbnailGallery Thumbnails(int count)
        {
            // A 125 by 75 gallery with 50-pixel thumbnails fits two across and one down, so pages
            // hold two.
            var gallery = new Gallery2.ThumbnailGallery { Size = new Size(125, 75), ThumbnailSize = new Size(50, 50) };
            for (int i = 0; i < count; i++)
            {
                gallery.AddThumbnailBox();
                gallery.AddThumbnail("page" + i, new Bitmap(50, 50));
            }
            return gallery;
        }

        [Fact]
        public void PageCacheTakesOnePageOfThumbnails()
        {
            var gallery = Thumbnails(5);
            var counts = new int[3];
            for (int page = 0; page < 3; page++)
            {
                // itemCount is read by reflection, and five thumbnails at two per page give 2, 2
                // and 1.
                counts[page] = (int)Reflect.Field(new PageCache(page, new QrCodeRenderer(), gallery), "itemCount");
            }
            Assert.Equal(new[] { 2, 2, 1 }, counts);
            var items = (ArrayList)Reflect.Field(new PageCache(1, new QrCodeRenderer(), gallery), "items");
            // Page 1 starts at control index 1 * 2 = 2.
            Assert.Same(gallery.ThumbnailPanel.Controls[2], items[0]);
            // Page 3 starts at index 6, past the five controls, so no items are taken.
            Assert.Empty((ArrayList)Reflect.Field(new PageCache(3, new QrCodeRenderer(), gallery), "items"));
        }

        [Fact]
        public void ThumbnailClickTogglesHighlightAndRaisesSelection()
        {
            var gallery = Thumbnails(2);
            var picture = (PictureBox)gallery.ThumbnailPanel.Controls[1];
            var selected = new ArrayList();
            gallery.ThumbnailSelected += (sender, e, data, thumbnail) => selected.Add(new[] { data, thumbnail });
            var click = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

            // The first click highlights the picture and raises one selection carrying the key and
            // the image.
            Reflect.Call(picture, "OnMouseClick", click);
            Assert.Equal(Color.LightGoldenrodYellow, picture.BackColor);
            Assert.Equal(new object[] { "page1", picture.Image }, selected[0]);

            // A second click removes the highlight and raises no further selection.
            Reflect.Call(picture, "OnMouseClick", click);
            Assert.Equal(gallery.ThumbnailPanel.BackColor, picture.BackColor);
            Assert.Single(selected);

            Reflect.Call(picture, "OnMouseClick", click);
            // ClearHighlight resets a highlighted picture to the panel's background colour.
            gallery.ClearHighlight();
            Assert.Equal(gallery.ThumbnailPanel.BackColor, picture.BackColor);
        }

        [Fact]
        public void ImageGalleryShowsRaisesAndClearsImages()
        {
            var gallery = new Gallery.ThumbnailGallery();
            var panel = gallery.Controls["flpMain"];
            var image = new Bitmap(20, 10);
            gallery.AddImage("first", image);
            gallery.AddImage("second", new Bitmap(20, 10));
            Assert.Equal(2, panel.Controls.Count);
            Assert.Same(image, ((PictureBox)panel.Controls[0]).Image);
            // The second image's control is expected to be named IMG2.
            Assert.Equal("IMG2", panel.Controls[1].Name);

            object raised = null;
            gallery.SelectionChanged += (sender, e) => raised = sender;
            // Clicking a picture raises SelectionChanged with the image's key as the sender.
            Reflect.Call(panel.Controls[1], "OnClick", System.EventArgs.Empty);
            Assert.Equal("second", raised);

            gallery.ClearImages();
            // ClearImages removes every picture from the panel.
            Assert.Empty(panel.Controls);
        }
    }
}
