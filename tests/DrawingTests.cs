/*
 * Checks that SVG path data loads into GraphicsPath objects that are scaled together into a target
 * rectangle, that arcs and close commands are followed, and that the custom tab control paints
 * outlined tabs with their text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CustomControls;
using Utilities2;
using Xunit;

namespace Program.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// Wraps the markup in a UTF-8 memory stream, because LoadPaths reads from a stream.
        /// </summary>
        private static GraphicsPath[] Load(string svg, RectangleF bounds)
        {
            return DrawingHelpers.LoadPaths(new MemoryStream(Encoding.UTF8.GetBytes(svg)), bounds);
        }

        [Fact]
        public void PathsFillTheBoundsTogether()
        {
            var bounds = new RectangleF(10, 20, 200, 100);
            // Raw points span x from -10 to 10 and y from -5 to 5, so both paths share one scale
            // of 10 and one offset, and a fill attribute does not drop a path.
            var paths = Load("<svg><path d=\"M 0,0 L 10,5\"/><path fill=\"red\" d=\"M 4 1 H -10 L -2.5,-5\"/></svg>", bounds);
            Assert.Equal(2, paths.Length);
            var union = RectangleF.Union(paths[0].GetBounds(), paths[1].GetBounds());
            Assert.Equal(bounds.X, union.X, 3);
            Assert.Equal(bounds.Y, union.Y, 3);
            Assert.Equal(bounds.Width, union.Width, 3);
            Assert.Equal(bounds.Height, union.Height, 3);
            // The point (10,5) maps to 10 + (10 + 10) * 10 = 210 and 20 + (5 + 5) * 10 = 120.
            Assert.Equal(new PointF(210, 120), paths[0].PathPoints[1]);
            // A rect element yields no path, so the result is empty.
            Assert.Empty(Load("<svg><rect width=\"5\"/></svg>", bounds));
        }

        [Fact]
        public void ArcFollowsTheCircleItsFlagsChoose()
        {
            void AssertOnCircle(string svg, RectangleF bounds, float x, float y, float r)
            {
                // Every flattened point must lie at distance r from (x, y), to two decimals.
                var points = Load(svg, bounds)[0].PathPoints;
                Assert.True(points.Length > 3);
                foreach (var point in points)
                    Assert.Equal(r, Math.Sqrt((point.X - x) * (point.X - x) + (point.Y - y) * (point.Y - y)), 2);
            }
            // The upper half-circle about (10,10) spans 20 by 10, so scaling by 2 into 40 by 20
            // moves its centre to (20,20) and its radius to 20.
            AssertOnCircle("<path d=\"M0,10 A10,10,0,0,1,20,10\"/>", new RectangleF(0, 0, 40, 20), 20, 20, 20);
            // Both (10,0) and (0,10) are radius-10 centres through these endpoints, and the flags
            // are expected to pick (0,10).
            AssertOnCircle("<path d=\"M0,0 A10,10,0,0,1,10,10\"/>", new RectangleF(0, 0, 10, 10), 0, 10, 10);
        }

        [Fact]
        public void CloseCommandClosesTheFigure()
        {
            var paths = Load("<path d=\"M0 0 L10 0 L10 10 Z\"/>", new RectangleF(0, 0, 10, 10));
            // Z must set the CloseSubpath bit on the figure's last point type.
            Assert.Equal((byte)PathPointType.CloseSubpath, (byte)(paths[0].PathTypes.Last() & (byte)PathPointType.CloseSubpath));
        }

        [Fact]
        public void TabControlDrawsEachTabOutlinedWithItsText()
        {
            using (var tabs = new CustomTabControl { Size = new Size(300, 200) })
            using (var bitmap = new Bitmap(300, 200))
            {
                tabs.TabPages.Add("First");
                tabs.TabPages.Add("Second");
                tabs.CreateControl();
                using (var g = Graphics.FromImage(bitmap))
                {
                    // OnPaint is invoked directly, so the control draws into the bitmap instead of
                    // the screen.
                    Reflect.Call(tabs, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 300, 200)));
                }
                Color border = tabs.BorderColor;
                for (int i = 0; i < 2; i++)
                {
                    var rect = tabs.GetTabRect(i);
                    // The left edge at mid-height and the bottom edge at mid-width must be drawn
                    // in the border colour.
                    Assert.Equal(border.ToArgb(), bitmap.GetPixel(rect.Left, rect.Top + rect.Height / 2).ToArgb());
                    Assert.Equal(border.ToArgb(), bitmap.GetPixel(rect.Left + rect.Width / 2, rect.Bottom).ToArgb());
                    bool text = false;
                    // Some pixel inside the outline must match the fore colour, which shows that
                    // the tab text was drawn.
                    for (int x = rect.Left + 1; x < rect.Right; x++)
                        for (int y = rect.Top + 1; y < rect.Bottom; y++)
                            text |= bitmap.GetPixel(x, y).ToArgb() == tabs.ForeColor.ToArgb();
                    Assert.True(text);
                }
            }
        }
    }
}
