/*
 * Declares page-layout data only: two public lists of PageItem values, the PageItem struct and the
 * PageGroup class, with no behavior defined here.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PrintLayout
{
    internal class PageLayoutManager
    {
        public List<PageItem> Pages;
        public List<PageItem> ReadyPages;

        /// <summary>
        /// A value type, so an item read from Pages or ReadyPages is a copy; changing a field means
        /// writing the item back into the list.
        /// </summary>
        public struct PageItem
        {
            public string Caption;
            public string Footer;
            public SizeF PageSize;
            public Size ImageSize;
            public PointF Origin;
            public float Scale;
            public float Margin;
            public int Index;
        }

        public class PageGroup
        {
            public string GroupName;
            public string GroupKey;
        }
    }
}
