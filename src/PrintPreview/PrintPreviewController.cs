/*
 * Holds print-preview state as fields only: the document and preview control, zoom, scroll and pan
 * values, page tracking, and page images typed as the Printing exporter's PageImage struct.
 */
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace PrintPreview
{
    public class PrintPreviewController
    {
        private Printing.PrintExporter.PageImage[] pageImages;
        public PrintPreviewControl previewControl;
        public PrintDocument document;
        public float ZoomFactor;
        public bool IsScrolling;
        public bool AutoZoom;
        public PointF ScrollPosition;
        public float PanOffsetX;
        public float PanOffsetY;
        public int CurrentPage;
        public bool ShowMargins;
        /// <summary>
        /// A non-generic ArrayList returns elements as object, so each read needs a cast, and value
        /// types such as PositionInfo are boxed when added.
        /// </summary>
        private ArrayList positions;
        private int pageIndex;
        public bool IsLoaded;
        public int ViewMode;

        public struct PositionInfo
        {
            public PointF Location;
            public int Row;
        }
    }
}
