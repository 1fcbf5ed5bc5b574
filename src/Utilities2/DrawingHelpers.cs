/*
 * Turns the path elements of SVG text into GraphicsPath objects that fit a target rectangle.
 * LoadPaths reads the text, then StringToGraphicsPath strips spaces after command letters, pulls
 * each d attribute out with a regex and splits it into letters and numbers. It then interprets
 * absolute M, L, H, A and Z commands and skips the numbers of any other command. AddArc
 * approximates arcs as polylines, using RotatePoint for each point. Finally one matrix maps the
 * combined bounds of all paths onto the rectangle.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Utilities2
{
    partial class DrawingHelpers
    {
        #region 原创SVG【矢量图】转【图像 / GraphicsPath】类

        /// <summary> 圆弧角度换算 </summary>
        /// <param name="point"> 计算后的点 </param>
        /// <param name="r"> 半径 </param>
        /// <param name="st"> 弧度 </param>
        /// <param name="origine"> 原点坐标 </param>
        public static void RotatePoint(ref PointF point, Double r, Double st, PointF origine)
        {
            // The angle is in radians, for example r=10, st=π/2 and origine (0,0) give (0,10).
            point.X = Convert.ToSingle(origine.X + r * Math.Cos(st));
            point.Y = Convert.ToSingle(origine.Y + r * Math.Sin(st));
        }

        public static GraphicsPath[] LoadPaths(Stream stream, RectangleF bounds)
        {
            var reader = new StreamReader(stream);
            string svgText = reader.ReadToEnd();
            var result = StringToGraphicsPath(svgText, bounds);
            return result;
        }

        private static GraphicsPath[] StringToGraphicsPath(string svgText, RectangleF bounds)
        {
            RemoveSpaceAfterCommands(ref svgText);
            // Group 1 captures the opening quote, and the \1 backreference requires the same quote
            // to close, so group 2 holds the d value.
            var pathMatches = Regex.Matches(svgText, @"<path\s[^>]*?\bd\s*=\s*([""'])(.*?)\1");
            var paths = new GraphicsPath[pathMatches.Count];
            for (int n = 0; n < paths.Length; n++)
            {
                paths[n] = new GraphicsPath();
                // Tokens are single letters or numbers with an optional minus, so "M10-5L3.5,.2"
                // gives M, 10, -5, L, 3.5, .2.
                var tokens = Regex.Matches(pathMatches[n].Groups[2].Value, @"[A-Za-z]|-?(\d+\.?\d*|\.\d+)");
                int i = 0;
                // next reads the token at the shared index i and advances it, so a command that
                // runs out of tokens throws.
                Func<float> next = () => float.Parse(tokens[i++].Value, CultureInfo.InvariantCulture);
                char command = ' ';
                PointF start = PointF.Empty, current = PointF.Empty, to;
                while (i < tokens.Count)
                {
                    // Numbers with no letter before them repeat the previous command, as SVG
                    // allows.
                    if (char.IsLetter(tokens[i].Value[0]))
                        command = tokens[i++].Value[0];
                    switch (command)
                    {
                        case 'M':
                            paths[n].StartFigure();
                            start = current = new PointF(next(), next());
                            // Extra coordinate pairs after M are drawn as lines.
                            command = 'L';
                            break;
                        case 'L':
                        case 'H':
                            // H supplies only x and keeps the current y.
                            to = command == 'L' ? new PointF(next(), next()) : new PointF(next(), current.Y);
                            paths[n].AddLine(current, to);
                            current = to;
                            break;
                        case 'A':
                            // The x radius is used as the circle radius, and the y radius and
                            // rotation values are read only to step past them.
                            float r = next();
                            next();
                            next();
                            bool largeArc = next() != 0, sweep = next() != 0;
                            to = new PointF(next(), next());
                            AddArc(paths[n], current, to, r, largeArc, sweep);
                            current = to;
                            break;
                        case 'Z':
                            paths[n].CloseFigure();
                            current = start;
                            // Resetting the command makes any stray numbers after Z fall to the
                            // default case and be skipped.
                            command = ' ';
                            break;
                        default:
                            // Unhandled and lowercase commands land here and skip numbers up to
                            // the next letter.
                            while (i < tokens.Count && !char.IsLetter(tokens[i].Value[0]))
                                i++;
                            break;
                    }
                }
            }
            if (paths.Length > 0)
            {
                var union = paths[0].GetBounds();
                foreach (var path in paths)
                    union = RectangleF.Union(union, path.GetBounds());
                var matrix = new Matrix();
                matrix.Translate(-union.X, -union.Y);
                // Each axis scales on its own, so for union (10,20,100,50) and bounds
                // (0,0,200,200) the point (10,20) maps to (0,0) and (110,70) maps to (200,200).
                matrix.Scale(bounds.Width / union.Width, bounds.Height / union.Height, MatrixOrder.Append);
                matrix.Translate(bounds.X, bounds.Y, MatrixOrder.Append);
                foreach (var path in paths)
                    path.Transform(matrix);
            }
            return paths;
        }

        private static void AddArc(GraphicsPath path, PointF from, PointF to, Double r, bool largeArc, bool sweep)
        {
            // halfX and halfY are half the vector from to to from, so half is the squared
            // half-chord length.
            Double halfX = (from.X - to.X) / 2.0, halfY = (from.Y - to.Y) / 2.0;
            Double half = halfX * halfX + halfY * halfY;
            if (half == 0)
                return;
            // Raising r to at least the half chord guarantees that a centre exists.
            r = Math.Max(r, Math.Sqrt(half));
            // coef is the centre's distance from the chord midpoint divided by the half chord, and
            // its sign picks which of the two centres is used, for example from (0,0) to (10,0)
            // with r=5 gives coef 0 and centre (5,0).
            Double coef = (largeArc != sweep ? 1 : -1) * Math.Sqrt(Math.Max(0, r * r - half) / half);
            var origine = new PointF(Convert.ToSingle(coef * halfY + (from.X + to.X) / 2.0), Convert.ToSingle(-coef * halfX + (from.Y + to.Y) / 2.0));
            Double st = Math.Atan2(from.Y - origine.Y, from.X - origine.X);
            Double delta = Math.Atan2(to.Y - origine.Y, to.X - origine.X) - st;
            // sweep forces the angle to increase, and its absence forces the angle to decrease, so
            // from the example start angle π the delta becomes +π.
            if (sweep && delta < 0)
                delta += 2 * Math.PI;
            if (!sweep && delta > 0)
                delta -= 2 * Math.PI;
            // Segments span at most 5 degrees, so a half circle gives about 36 segments.
            int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(delta) / (Math.PI / 36)));
            var points = new PointF[steps + 1];
            for (int k = 0; k <= steps; k++)
                RotatePoint(ref points[k], r, st + delta * k / steps, origine);
            // AddLines joins the first arc point to the figure's current end.
            path.AddLines(points);
        }

        /// <summary> 去掉字符串两端多余空格 </summary>
        /// <param name="svgText"> Svg字符 </param>
        private static void RemoveSpaceAfterCommands(ref string svgText)
        {
            // Only uppercase letters followed by exactly one space are collapsed.
            var pathTypeArr = new[] { "A", "P", "L", "Z", "H", "M" };
            string commandAndSpace;
            foreach (var item in pathTypeArr)
            {
                commandAndSpace = item + " ";
                svgText = svgText.Replace(commandAndSpace, item);
            }
            svgText = svgText.Trim();
        }
        #endregion

        /// <summary>
        /// Pairs a caption with its lines of text.
        /// </summary>
        private struct TextBlock
        {
            public string Caption;
            public string[] Lines;
        }
    }
}
