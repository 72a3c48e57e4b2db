/*
 * One page's number, remote and local addresses, local file path, and whether its download has
 * ended.
 */
using System;

namespace BELRATO.PageManager
{
  public  class PageItem
    {
        public int PageNo { set; get; }

        public Uri OriginalUri { set; get; }

        public Uri LocalUri { set; get; }

        public string LocalFilePath { set; get; }

        public bool IsDownLoad { set; get; }
    }
}
