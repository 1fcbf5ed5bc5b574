/*
 * Provides static bitmap helpers for scaling a bitmap to a maximum size and composing a framed
 * bitmap. FrameSpec bundles the frame's unit, thickness and step count.
 */
using System.Drawing;

using Rendering3;

namespace App.Rendering
{
	internal class BitmapComposer
	{
		/// <summary>
		/// Because FrameSpec is a struct, each helper receives its own copy of the spec.
		/// </summary>
		public struct FrameSpec
		{
			public RenderUtils.Unit Measure;

			public double Thickness;

			public int Steps;
		}

		public static Bitmap ScaleBitmap(Bitmap source, Size maxSize, PointF converted)
		{
			return null;
		}

		public static Bitmap CreateFramedBitmap(Size size, FrameSpec spacing, float alpha, float scale, int rotation, bool withRotatedText)
		{
			return null;
		}

		private static void DrawFrame(Size size, FrameSpec spacing, float alpha, float scale, int rotation, bool withRotatedText, Graphics graphics, float textWidth, float textHeight, RenderUtils.Unit converted)
		{
		}
	}
}
