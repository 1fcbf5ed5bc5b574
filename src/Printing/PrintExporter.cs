/*
 * Declares exporter state only: the source document, an operation mode, untyped page and image
 * lists, dialog and quality settings, and the PageImage struct.
 */
using System.Collections;
using System.Drawing;

namespace Printing
{
    public class PrintExporter
    {
        private cl.ColorDocument document;
        private operation mode;
        private ArrayList pageList;
        private ArrayList imageList;
        public bool ShowDialog;
        public float Quality;

        public struct PageImage
        {
            public string Name;
            public Image Picture;
            public float Zoom;
            public double Ratio;
        }

        /// <summary>
        /// Backed by int with explicit values, so casting maps Print to 0 and SaveAsImage to 1.
        /// </summary>
        public enum operation : int
        {
            Print = 0,
            SaveAsImage = 1,
        }
    }
}
