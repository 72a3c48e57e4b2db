// Stand-in for Bytescout.PDFExtractor: text search in a PDF, handed on to the PdfPig package.
// The registration name and key are taken and kept; nothing checks them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace Bytescout.PDFExtractor
{
    public enum OCRMode
    {
        Off,
        Auto
    }

    /// <summary>
    /// None finds the text anywhere, ExactMatch only as whole words, SmartMatch at the start of a word.
    /// </summary>
    public enum WordMatchingMode
    {
        None,
        ExactMatch,
        SmartMatch
    }

    /// <summary>
    /// A hit's text and rectangle in page units, measured from the page's top left corner.
    /// </summary>
    public interface ISearchResult
    {
        string Text { get; }
        float Left { get; }
        float Top { get; }
        float Width { get; }
        float Height { get; }
    }

    internal class SearchResult : ISearchResult
    {
        public string Text { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class TextExtractor : IDisposable
    {
        private readonly string registrationName;
        private readonly string registrationKey;
        private PdfDocument document;
        private List<SearchResult> hits = new List<SearchResult>();
        private int hitIndex;

        public TextExtractor(string registrationName, string registrationKey)
        {
            this.registrationName = registrationName;
            this.registrationKey = registrationKey;
        }

        public OCRMode OCRMode { get; set; }
        public float OCRResolution { get; set; }
        public bool RegexSearch { get; set; }
        public WordMatchingMode WordMatchingMode { get; set; }

        public ISearchResult FoundText
        {
            get { return hitIndex < hits.Count ? hits[hitIndex] : null; }
        }

        public void LoadDocumentFromFile(string fileName)
        {
            document?.Dispose();
            document = PdfDocument.Open(fileName);
        }

        public int GetPageCount()
        {
            return document.NumberOfPages;
        }

        public float GetPageRect_Width(int pageIndex)
        {
            return (float)document.GetPage(pageIndex + 1).Width;
        }

        public float GetPageRect_Height(int pageIndex)
        {
            return (float)document.GetPage(pageIndex + 1).Height;
        }

        /// <summary>
        /// Finds text on the page (counted from 0); FoundText is the first hit, FindNext moves on.
        /// </summary>
        public bool Find(int pageIndex, string text, bool caseSensitive)
        {
            var page = document.GetPage(pageIndex + 1);
            var words = page.GetWords().ToList();

            // The page's text, words joined by spaces, with where each word starts in it.
            var pageText = new StringBuilder();
            var starts = new List<int>();
            foreach (var word in words)
            {
                starts.Add(pageText.Length);
                pageText.Append(word.Text).Append(' ');
            }

            string pattern = RegexSearch ? text : Regex.Escape(text);
            if (WordMatchingMode == WordMatchingMode.ExactMatch)
            {
                pattern = @"\b" + pattern + @"\b";
            }
            else if (WordMatchingMode == WordMatchingMode.SmartMatch)
            {
                pattern = @"\b" + pattern;
            }

            hits = Regex.Matches(pageText.ToString(), pattern, caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase)
                .Cast<Match>()
                .Where(m => m.Length > 0)
                .Select(m => ToResult(page, Enumerable.Range(0, words.Count)
                    .Where(i => starts[i] < m.Index + m.Length && starts[i] + words[i].Text.Length > m.Index)
                    .Select(i => words[i]), m.Value))
                .ToList();
            hitIndex = 0;
            return hits.Count > 0;
        }

        public bool FindNext()
        {
            hitIndex++;
            return hitIndex < hits.Count;
        }

        private static SearchResult ToResult(Page page, IEnumerable<Word> words, string text)
        {
            var boxes = words.Select(w => w.BoundingBox).ToList();
            double left = boxes.Min(b => b.Left), right = boxes.Max(b => b.Right);
            double top = boxes.Max(b => b.Top), bottom = boxes.Min(b => b.Bottom);
            return new SearchResult
            {
                Text = text,
                Left = (float)left,
                Top = (float)(page.Height - top),
                Width = (float)(right - left),
                Height = (float)(top - bottom)
            };
        }

        public void Dispose()
        {
            document?.Dispose();
        }
    }
}
