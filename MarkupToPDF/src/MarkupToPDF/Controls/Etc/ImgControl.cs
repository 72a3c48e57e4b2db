/*
 * An image markup. Its template holds only PART_Image, set to Stretch.Fill, and no path, so the
 * base draws nothing and only applies the rotation. FromString loads a BitmapImage from the
 * record's ImagePath and hooks Loaded to SetImage, which assigns the source and re-places the
 * image. UpdateControl stretches the image over ItemRect. Serialize writes the path and the two
 * corner points exactly as they were read.
 */
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MarkupToPDF.Controls.Etc
{
    /// <summary>
    /// An image filling the rectangle of its points; the record keeps the image's URL.
    /// </summary>
    public class ImgControl : PathControl
    {
        public Image Base_Image { get; private set; }
        public string FilePath { get; set; }
        public ImageSource ImageData { get; set; }
        /// <summary>
        /// These corners are only carried from the record to Serialize; layout uses ItemRect.
        /// </summary>
        public Point TopRightPoint { get; set; }
        public Point LeftBottomPoint { get; set; }

        public ImgControl()
        {
            ControlType = ControlType.Picture;
        }

        protected override FrameworkElementFactory CreateVisualTree()
        {
            var canvas = new FrameworkElementFactory(typeof(Canvas));
            var image = new FrameworkElementFactory(typeof(Image), "PART_Image");
            image.SetValue(Image.StretchProperty, Stretch.Fill);
            canvas.AppendChild(image);
            return canvas;
        }

        public override void OnApplyTemplate()
        {
            // Must come before base.OnApplyTemplate, since the base calls UpdateControl, which
            // places the image.
            Base_Image = GetTemplateChild("PART_Image") as Image;
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Shows ImageData over the rectangle of the points.
        /// </summary>
        public void SetImage()
        {
            // Base_Image is used without a check, so call this only after the template is applied.
            Base_Image.Source = ImageData;
            UpdateControl();
        }

        public override void UpdateControl()
        {
            base.UpdateControl();
            if (Base_Image != null)
            {
                // With Stretch.Fill the image takes the rectangle's exact size, and its aspect
                // ratio is not kept.
                Canvas.SetLeft(Base_Image, ItemRect.Left);
                Canvas.SetTop(Base_Image, ItemRect.Top);
                Base_Image.Width = ItemRect.Width;
                Base_Image.Height = ItemRect.Height;
            }
        }

        public static ImgControl FromString(string str, SolidColorBrush brush, string sProjectNo)
        {
            using (S_ImgControl s = JsonSerializerHelper.JsonDeserialize<S_ImgControl>(str))
            {
                var control = new ImgControl { FilePath = s.ImagePath, TopRightPoint = s.TR, LeftBottomPoint = s.LB };
                control.Read(s, brush);
                if (!string.IsNullOrEmpty(s.ImagePath))
                {
                    // new Uri needs an absolute path or URI here; a relative string throws
                    // UriFormatException.
                    control.ImageData = new BitmapImage(new Uri(s.ImagePath));
                }
                // Loaded can fire again each time the control enters the visual tree; running
                // SetImage again only reassigns the same source.
                control.Loaded += (sender, e) => control.SetImage();
                return control;
            }
        }

        public override string Serialize()
        {
            using (var s = new S_ImgControl { ImagePath = FilePath, TR = TopRightPoint, LB = LeftBottomPoint })
            {
                return Write(s);
            }
        }
    }
}
