/*
 * Holds a single text search result together with a page number.
 */
using Bytescout.PDFExtractor;
using BELRATO.Common;
using System.Windows;
using System.Windows.Controls;

namespace BELRATO.Controls
{
    public class SearchText
    {
        public ISearchResult searchResult { set; get; }
        public int PageNo { set; get; }
    }
}
