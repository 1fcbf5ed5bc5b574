/*
 * Declares image-processing entry points and a SelectionChanged event that carries a decimal
 * value.
 */
using System;
using System.Drawing;

using App.Rendering2;

namespace App.Imaging
{
	internal class ImageProcessor
	{
		public delegate void SelectionHandler(decimal value);

		private SelectionHandler selectionChanged;

		/// <summary>
		/// Each accessor locks on this instance, so concurrent subscribe and unsubscribe calls
		/// cannot lose a handler while delegates are combined or removed.
		/// </summary>
		public event SelectionHandler SelectionChanged
		{
			add
			{
				lock (this)
				{
					selectionChanged = (SelectionHandler)Delegate.Combine(selectionChanged, value);
				}
			}
			remove
			{
				lock (this)
				{
					selectionChanged = (SelectionHandler)Delegate.Remove(selectionChanged, value);
				}
			}
		}

		public void RenderFrame(Size size, QrCodeRenderer codecName, float quality, int maxWatermark)
		{
		}

		public Bitmap LoadBitmap(Image image, QrCodeRenderer codecName, string fileName)
		{
			return null;
		}
	}
}
