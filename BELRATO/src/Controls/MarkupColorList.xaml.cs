/*
 * Paints the control's background as a horizontal strip of equal, hard-edged color bands, one band
 * for each entry in the ColorList dependency property. Whenever the property is set, the changed
 * callback parses each entry's display color and applies the control's current opacity as alpha.
 * It then replaces LayoutRoot's background with a new gradient brush.
 */
using IKCOM;
using BELRATO.Common;
using BELRATO.Common.Converter;
using MarkupToPDF.Controls.Common.ValueConverter;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace BELRATO.Controls
{
    /// <summary>
    /// 마킹색상목록
    /// </summary>
    public partial class MarkupColorList : UserControl
    {
        public static readonly DependencyProperty ColorListProperty = DependencyProperty.Register("ColorList", typeof(List<SetColorMarkupItem>), typeof(MarkupColorList), new PropertyMetadata(OnColorListChanged));

        public MarkupColorList()
        {
            App.splashString(ISplashMessage.MARKUPCOLORLIST);
            this.InitializeComponent();
        }

        public List<SetColorMarkupItem> ColorList
        {
            get { return (List<SetColorMarkupItem>)GetValue(ColorListProperty); }
            set { SetValue(ColorListProperty, value); }
        }

        private static void OnColorListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MarkupColorList _This = (MarkupColorList)d;

            var fill = new LinearGradientBrush();
            double ratio = 1;

            fill.StartPoint = new Point(0, 0);
            fill.EndPoint = new Point(1, 0);

            double offset = 0;
            // A cleared list gives an empty brush.
            foreach (SetColorMarkupItem item in _This.ColorList ?? new List<SetColorMarkupItem>())
            {
                Color color = StringToColorConverter.Parse(item.DisplayColor);
                // Alpha comes from Opacity as it is when the list changes, and it overrides any
                // alpha in the parsed color. Only a ColorList change rebuilds the brush, so a
                // later Opacity change does not. An Opacity of 0.5 gives 127, because the cast
                // truncates 127.5.
                color.A = (byte)(255 * _This.Opacity);

                GradientStop gradientStop = new GradientStop { Color = color, Offset = offset };
                // Each entry gets two stops of the same color, running from the previous end
                // offset to ratio/count, so the bands meet without blending. With 3 entries they
                // span 0 to 1/3, 1/3 to 2/3 and 2/3 to 1.
                offset = ((1.0 / _This.ColorList.Count()) * ratio);
                GradientStop gradientStop2 = new GradientStop { Color = color, Offset = offset };

                fill.GradientStops.Add(gradientStop);
                fill.GradientStops.Add(gradientStop2);
                ratio++;
            }

            _This.LayoutRoot.Background = fill;
        }
    }
}
