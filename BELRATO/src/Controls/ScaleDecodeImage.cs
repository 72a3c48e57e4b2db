/*
 * Shows a bitmap at a chosen scale through ViewSource and caches each downscaled version. Setting
 * Source clears the cache, shows the bitmap and sets Scale to 1. Each Scale change first looks for
 * a cached bitmap with exactly that value. On a miss it queues work on the dispatcher that builds
 * a TransformedBitmap and caches it for factors below 1, or shows Source unchanged otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BELRATO.Controls
{
    public class ScaleDecodeImage : Control
    {
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }



        public ImageSource ViewSource
        {
            get { return (ImageSource)GetValue(ViewSourceProperty); }
            set { SetValue(ViewSourceProperty, value); }
        }

        /// <summary>
        /// The displayed image, written by both change callbacks rather than kept in step with
        /// Source by binding.
        /// </summary>
        public static readonly DependencyProperty ViewSourceProperty = DependencyProperty.Register("ViewSource",
    typeof(ImageSource), typeof(ScaleDecodeImage));


        public BitmapImage Source
        {
            get { return (BitmapImage)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source",typeof(BitmapImage), typeof(ScaleDecodeImage),new PropertyMetadata(SourcePropertyChaged));

        private static void SourcePropertyChaged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScaleDecodeImage owner = d as ScaleDecodeImage;
            if (owner != null)
            {
                // Setting Source to null leaves the cache and ViewSource as they were.
                if (e.NewValue != null)
                {
                    // The cache is replaced first so bitmaps scaled from the previous source are
                    // never reused.
                    owner.scaleImages = new List<ScaleImage>();
                    owner.ViewSource = (BitmapImage)e.NewValue;
                    // If Scale was 0.5, this fires the callback: 1 misses the cache and is not
                    // below 1, so ViewSource is Source again. If Scale was already 1, no callback
                    // runs, and the assignment above has already shown Source.
                    owner.Scale = 1;
                }
            }
        }




        public double Scale
        {
            get { return (double)GetValue(ScaleProperty); }
            set { SetValue(ScaleProperty, value); }
        }

        /// <summary>
        /// Defaults to 0.0, so the first assignment of any other value triggers the callback.
        /// </summary>
        public static readonly DependencyProperty ScaleProperty = DependencyProperty.Register("Scale", typeof(double)
      , typeof(ScaleDecodeImage), new PropertyMetadata(0.0,ScalePropertyChaged));

        private List<ScaleImage> scaleImages = new List<ScaleImage>();
        private static async void ScalePropertyChaged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScaleDecodeImage owner = d as ScaleDecodeImage;
            if (owner != null)
            {
                double value = owner.Scale;
                // Matching uses exact double equality, so 0.5 hits a cached entry but 0.5000001
                // builds a new bitmap.
                var scaleImage = owner.scaleImages.Where(x => x.Scale == value);
                if (scaleImage.Count() > 0)
                {
                    owner.ViewSource = scaleImage.First().source;
                }
                else
                {
                    // The build is queued on the dispatcher; the callback returns to its caller at
                    // this await.
                    await owner.Dispatcher.InvokeAsync(() =>
                    {
                        // Only downscaling is built; for values of 1 or more, or before Source is
                        // set, ViewSource shows Source itself.
                        if (value < 1 && owner.Source != null)
                        {
                            var transform = new TransformedBitmap();
                            transform.BeginInit();
                            transform.Source = (BitmapSource)owner.Source;
                            // Scaling by 0.5 on both axes turns a 2000x1000 pixel source into a
                            // 1000x500 bitmap.
                            transform.Transform = new ScaleTransform(value, value);
                            transform.EndInit();

                            owner.ViewSource = transform;
                            owner.scaleImages.Add(new ScaleImage() { Scale = value, source = owner.ViewSource });
                        }
                        else
                        {
                            owner.ViewSource = owner.Source;
                        }


                    });
                }

            }
        }
    }
    /// <summary>
    /// One cache entry: a scale factor paired with the bitmap built for it.
    /// </summary>
    public class ScaleImage
    {
        public ImageSource source { get; set; }
        public double Scale { get; set; }
    }
}
