using MarkupToPDF.Controls.Common;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Cad
{
    /// <summary>
    /// A white patch over the rectangle of its points, hiding what lies under it.
    /// </summary>
    public class WhiteControl : PathControl
    {
        public double ArcLength { get; set; }

        protected override bool IsClosed
        {
            get { return true; }
        }

        public override void UpdateControl()
        {
            base.UpdateControl();
            if (Base_Path != null)
            {
                Base_Path.Fill = Brushes.White;
            }
        }
    }
}
