/*
 * WPF value converters that turn markup data into display values for bindings. They turn a list of
 * colour items into a banded horizontal gradient brush, a double into a Visibility, a Uri into its
 * original text, and a ControlType into a component resource path inside the BELRATO assembly.
 * Every ConvertBack throws, so these converters only work in one-way bindings. Each Convert works
 * on its input alone and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using BELRATO.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Common.ValueConverter;
using MarkupToPDF.Common;
using IKCOM;
using System.Windows.Automation.Peers;

namespace BELRATO.Common.Converter
{
    [ValueConversion(typeof(List<IKCOM.SetColorMarkupItem>), typeof(Color))]
    class ColorListToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // The brush is created before any check, so null input, input that is not a list, or
            // an empty list all return a brush with no gradient stops rather than null.
            LinearGradientBrush brush = new LinearGradientBrush();

            if (value != null)
            {
                if (value is List<SetColorMarkupItem>)
                {
                    List<SetColorMarkupItem> converted = value as List<SetColorMarkupItem>;

                    // One-based band counter; band n ends at offset n divided by the item count.
                    double value1 = 1;

                    
                    // These points are in the brush's default relative coordinates, so (0,0) to
                    // (1,0) runs left to right across the target's full width and the bands are
                    // vertical strips.
                    brush.StartPoint = new System.Windows.Point(0, 0);
                    brush.EndPoint = new System.Windows.Point(1, 0);

                    double offset = 0;
                    foreach (var converted_item in converted)
                    {
                        Color color = StringToColorConverter.Parse(converted_item.DisplayColor);
                        // The alpha replaces whatever alpha the parsed colour had, so every band
                        // is equally translucent over what lies beneath it.
                        color.A = (byte)90;
                        // Two stops of the same colour, at the band's left and right edges, give a
                        // flat band. The next band's first stop reuses the same offset, so the
                        // colour changes sharply with no blend. With 3 items the stop pairs are 0
                        // and 1/3, 1/3 and 2/3, and 2/3 and 1.
                        GradientStop stop1 = new GradientStop { Color = color, Offset = offset };
                        offset = (1.0 / converted.Count()) * value1 ;
                        GradientStop stop2 = new GradientStop { Color = color, Offset = offset };
                        brush.GradientStops.Add(stop1);
                        brush.GradientStops.Add(stop2);
                        value1++;
                    }
                }
            }
            return brush;
        }
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a TwoWay binding that tries to write back fails here.
            throw new NotSupportedException();
        }
    }



    [ValueConversion(typeof(Double), typeof(Visibility))]
    public class ZeroToCollapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility comment_visibility = Visibility.Visible;
            if (value != null)
            {
                try
                {
                    // The cast is an unboxing, so it needs a boxed double exactly. A boxed int 0
                    // or a string throws InvalidCastException, which the catch rethrows as
                    // NotSupportedException. The comparison is exact: 0.0001 and NaN stay Visible,
                    // while -0.0 collapses.
                    comment_visibility = (Double)value == 0 ? Visibility.Collapsed : Visibility.Visible;
                }
                catch (Exception)
                {
                    throw new NotSupportedException("ZeroToCollapsedConverter Double만 가능합니다.");
                }

            }
            return comment_visibility;
        }
        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}


namespace BELRATO.Common.Converter
{
    /// <summary>
    /// Returns the text a Uri was built from. Any other input, including a plain string, gives
    /// null.
    /// </summary>
    public class ImageUrlConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                               System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            else if (value is System.Uri)
            {
                // OriginalString is the string exactly as passed to the Uri constructor, with no
                // escaping or normalising, unlike ToString or AbsoluteUri.
                string oriString = (value as System.Uri).OriginalString;
                return oriString;
            }
            else
                return null;

        }

        public object ConvertBack(object value, Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

namespace BELRATO.Common.Converter
{
    /// <summary>
    /// CommentType에 따라서 이미지를 변환합니다.
    /// </summary>
    public class CommentTypeImgConverter : IValueConverter
    {
        /// <summary>
        /// Returns a resource path inside the BELRATO assembly. With null input, or a parsed type
        /// that has no case below, the bare folder path is returned with no file name.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string imgSource = "/BELRATO;component/Resources/Images/MenuImage_New/";
            if (value != null)
            {
                Object ct;
                ControlType commentType;
                // Going through ToString lets this accept a ControlType value, its name as a
                // string, or a numeric string. A name that is not a member makes Enum.Parse throw
                // ArgumentException instead of reaching the default case. A numeric string that
                // matches no member parses and falls through to the default case.
                ct = Enum.Parse(typeof(ControlType), value.ToString());

                if (!((ct = ct as ControlType?) == null))
                {
                    commentType = (ControlType)(ct as ControlType?);
                    // Most file names follow the member name, but several don't. FreeHand maps to
                    // pen.png, PartDimension to dimensionEx.png, CheckList and RectList to
                    // markCheck.png and markRect.png, RealSign to signReal.png, and
                    // ArrowTransTextBorder to arrowtextBorder.png. These names must match the
                    // resource folder exactly.
                    switch (commentType)
                    {
                        case ControlType.Line:
                            imgSource += "line.png"; break;
                        case ControlType.Arrow:
                            imgSource += "arrow.png"; break;
                        case ControlType.LineDelete:
                            imgSource += "lineDelete.png"; break;
                        case ControlType.Dimension:
                            imgSource += "dimension.png"; break;
                        case ControlType.PartDimension:
                            imgSource += "dimensionEx.png"; break;
                        case ControlType.LineChain:
                            imgSource += "lineChain.png"; break;
                        case ControlType.Arc:
                            imgSource += "arc.png"; break;
                        case ControlType.ArrowArc:
                            imgSource += "arrowarc.png"; break;
                        case ControlType.ArrowTrans:
                            imgSource += "arrowTrans.png"; break;
                        case ControlType.Rectangle:
                            imgSource += "rectangle.png"; break;
                        case ControlType.CloudRect:
                            imgSource += "cloudRect.png"; break;
                        case ControlType.Circle:
                            imgSource += "circle.png"; break;
                        case ControlType.Triangle:
                            imgSource += "triangle.png"; break;
                        case ControlType.Text:
                            imgSource += "text.png"; break;
                        case ControlType.TextBorder:
                            imgSource += "textBorder.png"; break;
                        case ControlType.TextCloud:
                            imgSource += "textCloud.png"; break;
                        case ControlType.ArrowText:
                            imgSource += "arrowText.png"; break;
                        case ControlType.ArrowTransText:
                            imgSource += "arrowtextTrans.png"; break;
                        case ControlType.ArrowTransTextBorder:
                            imgSource += "arrowtextBorder.png"; break;
                        case ControlType.ArrowTransBorder:
                            imgSource += "arrowTransBorder.png"; break;
                        case ControlType.ArrowTransTextCloud:
                            imgSource += "arrowTextCloud.png"; break;
                        case ControlType.ArrowTransCloud:
                            imgSource += "arrowTransCloud.png"; break;
                        case ControlType.Polygon:
                            imgSource += "polygon.png"; break;
                        case ControlType.Cloud:
                            imgSource += "cloud.png"; break;
                        case ControlType.FreeHand:
                            imgSource += "pen.png"; break;
                        case ControlType.Picture:
                            imgSource += "picture.png"; break;
                        case ControlType.Calendar:
                            imgSource += "calendar.png"; break;
                        case ControlType.Sign:
                            imgSource += "sign.png"; break;
                        case ControlType.CheckList:
                            imgSource += "markCheck.png"; break;
                        case ControlType.RectList:
                            imgSource += "markRect.png"; break;
                        case ControlType.Stamp:
                            imgSource += "stamp.png"; break;
                        case ControlType.RealSign:
                            imgSource += "signReal.png"; break;
                        default:
                            break;
                    }
                }
            }
            return imgSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
