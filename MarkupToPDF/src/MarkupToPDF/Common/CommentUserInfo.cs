using MarkupToPDF.Controls.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace MarkupToPDF.Common
{
    /// <summary>
    /// The base of every markup control: its ids, its kind and its stored form.
    /// </summary>
    public class CommentUserInfo : Control
    {
        public string CommentID { get; set; }
        public string MarkupInfoID { get; set; }
        public string SymbolID { get; set; }
        public ControlType ControlType { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// The area the markup covers on the page.
        /// </summary>
        public virtual Rect ItemRect
        {
            get { return Rect.Empty; }
        }

        /// <summary>
        /// The stored form: "|DZ|" followed by the compressed JSON of the markup's record.
        /// </summary>
        public virtual string Serialize()
        {
            return null;
        }

        /// <summary>
        /// Draws the markup again from its data.
        /// </summary>
        public virtual void UpdateControl()
        {
        }

        /// <summary>
        /// Brings a new markup's data onto its drawing.
        /// </summary>
        public virtual void ApplyOverViewData()
        {
            UpdateControl();
        }

        /// <summary>
        /// Makes a removed markup ready to be shown again.
        /// </summary>
        public virtual void Load()
        {
            ApplyTemplate();
            UpdateControl();
        }

        /// <summary>
        /// Marks the markup a search or a list pointed at with a glow.
        /// </summary>
        public virtual void OnMouseHover()
        {
            Effect = new DropShadowEffect { Color = Colors.Yellow, ShadowDepth = 0, BlurRadius = 12 };
        }
    }
}
