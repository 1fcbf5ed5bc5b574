using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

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

        /// <summary> 去掉字符串两端多余空格 </summary>
        /// <param name="svgText"> Svg字符 </param>
        private static void RemoveEnsConSpace(ref string svgText)
        {
            var pathTypeArr = new[] { "A", "P", "L", "Z", "H", "M" };
            string repalceNeverInAfter;
            foreach (var item in pathTypeArr)
            {
                repalceNeverInAfter = item + " ";
                svgText = svgText.Replace(repalceNeverInAfter, item);
            }
            svgText = svgText.Trim();
        }
        #endregion

        private struct TextBlock
        {
            public string Caption;
            public string[] Lines;
        }
    }
}
