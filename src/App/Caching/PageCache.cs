/*
 * Keeps one page of items that the renderer produces for a page number and gallery, along with
 * that page number and the item count. Only the three-argument constructor fills the list. The
 * parameterless one leaves items null and itemCount zero. IsEnabled always returns true, and Open,
 * Close and Initialize do nothing.
 */
namespace App.Caching {
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class PageCache {
        private int pageNumber;
        private ArrayList items;
        private int itemCount;
        private App.Rendering2.QrCodeRenderer renderer;
        private Gallery2.ThumbnailGallery gallery;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PageCache() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PageCache(int pageNumber, App.Rendering2.QrCodeRenderer renderer, Gallery2.ThumbnailGallery gallery) {
            this.pageNumber = pageNumber;
            this.renderer = renderer;
            this.gallery = gallery;
            // The renderer must be non-null here or this line throws. itemCount is read once from
            // the returned list and is not updated if that list changes later.
            this.items = this.renderer.GetPage(pageNumber, gallery);
            this.itemCount = this.items.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsEnabled() {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Open() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize(int mode, ArrayList arguments, Imaging3.PageFlipper flipper) {
        }

        /// <summary>
        /// Groups a position, an untyped value and a tint colour into one value-type item.
        /// </summary>
        public struct StyledItem {
            public int Index;
            public object Value;
            public Color Tint;
        }
    }
}
