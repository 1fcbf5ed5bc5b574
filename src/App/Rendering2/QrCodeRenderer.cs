/*
 * Slices a gallery's thumbnail controls into pages, each as large as the number of whole
 * thumbnails that fit the panel.
 */
using System;
using System.Collections;
using System.Drawing;

using Gallery2;

namespace App.Rendering2
{
	public class QrCodeRenderer
	{
		public ArrayList GetPage(int pageNumber, ThumbnailGallery gallery)
		{
			Size area = gallery.ThumbnailPanel.ClientSize;
			Size thumbnail = gallery.ThumbnailSize;
			// Each axis counts at least one, so a 125 by 75 area with 50-pixel thumbnails gives 2
			// times 1, two per page.
			int perPage = Math.Max(1, area.Width / thumbnail.Width) * Math.Max(1, area.Height / thumbnail.Height);
			ArrayList items = new ArrayList();
			for (int i = pageNumber * perPage; i < gallery.ThumbnailPanel.Controls.Count && i < (pageNumber + 1) * perPage; i++)
			{
				items.Add(gallery.ThumbnailPanel.Controls[i]);
			}
			return items;
		}
	}
}
