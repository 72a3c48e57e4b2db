/*
 * Event data carrying the PageItem of a page whose file download has just completed successfully.
 */
#region Imports
using System;
using System.Collections.Concurrent;
#endregion

namespace BELRATO.PageManager
{
    #region Completed EventArgs
    public class PageLoadCompletedEventArgs :EventArgs
    {
        public PageItem PageItem { set; get; }

        public PageLoadCompletedEventArgs(PageItem item)
        {
            this.PageItem = item;
        }
    }
    #endregion
}
