/*
 * Converts annotation controls to and from the strings they are stored as. MarkupToString
 * serializes one control and gives it an ID when it has none. ParseAsync and ParseExAsync take a
 * "|DZ|"-separated list of compressed pieces, uncompress each piece and pass it to FromString,
 * which reads the Name field and hands the JSON to the matching control type. The rebuilt controls
 * are then added to a Canvas or a collection, and text and stamp controls get their display fixed
 * up. Stamp XAML must pass IsStampXaml before XamlReader.Load is called on it.
 */
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Etc;
using MarkupToPDF.Controls.Line;
using MarkupToPDF.Controls.Polygon;
using MarkupToPDF.Controls.Shape;
using MarkupToPDF.Controls.Text;
using MarkupToPDF.Controls.Cad;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using System;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;

namespace MarkupToPDF.Controls.Parsing
{
    /// <summary>
    /// Holds only static methods and constants, so no state is shared between calls.
    /// </summary>
    public class MarkupParser
    {
        /// <summary>
        /// 컨트롤 문자로 변환(string)
        /// </summary>
        public static MarkupReturn MarkupToString(CommentUserInfo Control, string UserId)
        {
            MarkupReturn model = new MarkupReturn();
            model.ConvertData = "";

            model.DATA_TYPE = (int)Control.ControlType;
            model.CommentID = Control.CommentID;
            // Only null triggers a new ID; an empty CommentID is kept as it is.
            if (model.CommentID == null)
            {
                model.CommentID = shortGuid();
            }
            // The type number and the ID are copied beside the serialized text so the caller can
            // store them without parsing ConvertData.
            model.ConvertData = Control.Serialize();

            return model;
        }

        /// <summary>
        /// 컨트롤 복원 (string)
        /// </summary>
        public static CommentUserInfo FromString(string item, System.Windows.Media.SolidColorBrush brush, string sProjectNo)
        {
            CommentUserInfo Control = null;
            // The JSON is first read as the base type only to get Name; the full string is then
            // parsed again by the chosen type's FromString.
            S_BaseControl unknownData = JsonSerializerHelper.JsonDeserialize<S_BaseControl>(item);

            // A Name matching no case leaves Control null, and callers skip null results.
            switch (unknownData.Name)
            {
                case "RectangleControl":
                    Control = RectangleControl.FromString(item, brush, sProjectNo);
                    break;
                case "TriControl":
                    Control = TriControl.FromString(item, brush, sProjectNo);
                    break;
                case "CircleControl":
                    Control = CircleControl.FromString(item, brush, sProjectNo);
                    break;
                case "RectCloudControl":
                    Control = RectCloudControl.FromString(item, brush, sProjectNo);
                    break;
                case "PolygonControl":
                    Control = PolygonControl.FromString(item, brush, sProjectNo);
                    break;
                case "InkControl":
                    Control = InkControl.FromString(item, brush, sProjectNo);
                    break;
                case "CloudControl":
                    Control = CloudControl.FromString(item, brush, sProjectNo);
                    break;
                case "LineControl":
                    Control = LineControl.FromString(item, brush, sProjectNo);
                    break;
                case "ArrowControl_Multi":
                    Control = ArrowControl_Multi.FromString(item, brush, sProjectNo);
                    break;
                case "ArcControl":
                    Control = ArcControl.FromString(item, brush, sProjectNo);
                    break;
                case "ArrowArcControl":
                    Control = ArrowArcControl.FromString(item, brush, sProjectNo);
                    break;
                case "TextControl":
                    Control = TextControl.FromString(item, brush, sProjectNo);
                    break;
                case "ArrowTextControl":
                    Control = ArrowTextControl.FromString(item, brush, sProjectNo);
                    break;
                case "InkPresenter":
                    // This branch deserializes the data and disposes it at once without creating a
                    // control, so FromString returns null for this name.
                    using (S_PensilControl newPen = JsonSerializerHelper.JsonDeserialize<S_PensilControl>(item))
                    {
                    }
                    break;
                case "DateControl":
                    Control = DateControl.FromString(item, brush, sProjectNo);
                    break;
                case "ImgControl":
                    Control = ImgControl.FromString(item, brush, sProjectNo);
                    break;
                case "SignControl":
                    Control = SignControl.FromString(item, brush, sProjectNo);
                    break;
                case "SymControl":
                    Control = SymControl.FromString(item, brush, sProjectNo);
                    break;
                case "SymControlN":
                    Control = SymControlN.FromString(item, brush, sProjectNo);
                    break;
                case "InsideWhiteControl":
                    Control = InsideWhiteControl.FromString(item, brush, sProjectNo);
                    break;
                case "OverlapWhiteControl":
                    Control = OverlapWhiteControl.FromString(item, brush, sProjectNo);
                    break;
                case "ClipWhiteControl":
                    Control = ClipWhiteControl.FromString(item, brush, sProjectNo);
                    break;
                case "CoordinateControl":
                    Control = CoordinateControl.FromString(item, brush, sProjectNo);
                    break;
            }

            return Control;
        }

        /// <summary>
        /// 컨트롤 문자 복원 (캔버스를 가지지 않는 버전) 사용중
        /// </summary>
        public static async Task<bool> ParseAsync(string sProjectNo, string MarkupString, Canvas Layer, string DisplayColor, string ToolTipMessage, CancellationToken cts)
        {
            bool res = false;
            // A MarkupString equal to "False" adds nothing and makes the method return false.
            if (MarkupString != "False")
            {
                // One brush is parsed from DisplayColor and shared by every control rebuilt in
                // this call.
                SolidColorBrush _SetColor = new SolidColorBrush(Common.ValueConverter.StringToColorConverter.Parse(DisplayColor));

                string[] delimiterChars = { "|DZ|" };
                // RemoveEmptyEntries drops empty pieces, so "A|DZ||DZ|B" yields just "A" and "B".
                string[] data = MarkupString.Split(delimiterChars, System.StringSplitOptions.RemoveEmptyEntries);

                foreach (string token in data)
                {
                    // Each piece is compressed on its own and is uncompressed with the caller's
                    // token before being parsed.
                    string item = await JsonSerializerHelper.UnCompressStringAsync(token, cts);

                    CommentUserInfo control = FromString(item, _SetColor, sProjectNo);
                    if (control != null)
                    {
                        // The control is added to the layer, then ApplyTemplate runs, and only
                        // after that do the branches below read Base_TextBox, Base_TextBlock and
                        // Base_ViewBox.
                        Layer.Children.Add(control);
                        control.ApplyTemplate();
                        control.SetValue(ToolTipService.ToolTipProperty, ToolTipMessage);

                        // An arrow-text control takes its decoration only when it equals
                        // Underline. Hit testing on its text box is turned off so the box does not
                        // react to the mouse.
                        if (control is ArrowTextControl)
                        {
                            ArrowTextControl _instance = control as ArrowTextControl;
                            if (_instance.UnderLine == System.Windows.TextDecorations.Underline)
                            {
                                _instance.Base_TextBox.TextDecorations = _instance.UnderLine;
                            }
                            _instance.Base_TextBox.IsHitTestVisible = false;
                        }
                        else if (control is TextControl)
                        {
                            TextControl _instance = control as TextControl;
                            // A plain text control always copies UnderLine, even a null one. It is
                            // shown through its text block, with a right margin of 10, while the
                            // text box is collapsed.
                            _instance.Base_TextBlock.TextDecorations = _instance.UnderLine;
                            _instance.Base_TextBlock.Margin = new Thickness(0, 0, 10, 0);
                            _instance.Base_TextBox.Visibility = Visibility.Collapsed;
                            _instance.Base_TextBlock.Visibility = Visibility.Visible;
                        }
                        else if (control is SymControlN)
                        {
                            SymControlN _instance = control as SymControlN;
                            // PathXamlData holds the stamp drawing in compressed form and is
                            // uncompressed to XAML text here.
                            string xamlData = JsonSerializerHelper.UnCompressStamp(_instance.PathXamlData);

                            System.IO.MemoryStream stream = new System.IO.MemoryStream();
                            var writer = new System.IO.StreamWriter(stream);
                            writer.Write(xamlData);
                            // Flush moves the written text into the stream, and Position is reset
                            // to 0 so XamlReader reads from the start.
                            writer.Flush();
                            stream.Position = 0;

                            // XAML that fails the check is not loaded, and the view box then gets
                            // a null child.
                            var obj = IsStampXaml(xamlData) ? XamlReader.Load(stream) : null;

                            _instance.Base_ViewBox.Child = obj as System.Windows.UIElement;
                            _instance.SetViewBox();
                        }

                        // The result becomes true once at least one piece yields a control.
                        res = true;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// 컨트롤 문자 복원
        /// </summary>
        public static async Task<Control> ParseExAsync(
            CancellationToken?   cts,
            string      sProjectNo, 
            string      MarkupString, 
            ObservableCollection<CommentUserInfo> baseLayer, 
            string      DisplayColor, 
            string      ToolTipMessage,
            string      markupInfoID = null,
            string      commentId = null)
        {
            // res is overwritten for each piece, so the method returns the control from the last
            // piece, which is null when that piece yields none.
            Control res = null;


            if (MarkupString != "False")
            {
                SolidColorBrush _SetColor = new SolidColorBrush(Common.ValueConverter.StringToColorConverter.Parse(DisplayColor));

                string[] delimiterChars = { "|DZ|" };
                string[] data = MarkupString.Split(delimiterChars, System.StringSplitOptions.RemoveEmptyEntries);

                foreach (string dataPiece in data)
                {
                    string item = "";
                    // Without a token, pieces are uncompressed with no cancellation. With one,
                    // cancellation is checked before each piece and the method returns null.
                    // Controls already added to baseLayer stay there.
                    if (!cts.HasValue)
                        item = await JsonSerializerHelper.UnCompressStringAsync(dataPiece);
                    else
                    {
                        if (cts.Value.IsCancellationRequested)
                            return null;

                        item = await JsonSerializerHelper.UnCompressStringAsync(dataPiece, cts);
                    }

                    CommentUserInfo control = FromString(item, _SetColor, sProjectNo);
                    res = control;

                    if (control != null)
                    {
                        // A non-empty commentId or markupInfoID replaces the stored value on every
                        // control rebuilt in this call.
                        if (!string.IsNullOrEmpty(commentId))
                            control.CommentID = commentId;

                        if (!string.IsNullOrEmpty(markupInfoID))
                            control.MarkupInfoID = markupInfoID;

                        // With a null baseLayer the control is still built, returned and given the
                        // IDs, but gets no template or display fixes.
                        if (baseLayer != null)
                        {
                            baseLayer.Add(control);
                            control.ApplyTemplate();
                            if (control is ArrowTextControl)
                            {
                                ArrowTextControl _instance = control as ArrowTextControl;
                                if (_instance.UnderLine == System.Windows.TextDecorations.Underline)
                                {
                                    _instance.Base_TextBox.TextDecorations = _instance.UnderLine;
                                }
                                _instance.Base_TextBox.IsHitTestVisible = false;

                            }
                            else if (control is TextControl)
                            {
                                TextControl _instance = control as TextControl;
                                _instance.Base_TextBlock.TextDecorations = _instance.UnderLine;
                                _instance.Base_TextBlock.Margin = new Thickness(0, 0, 10, 0);
                                _instance.Base_TextBox.Visibility = Visibility.Collapsed;
                                _instance.Base_TextBlock.Visibility = Visibility.Visible;

                            }
                            else if (control is SymControlN)
                            {
                                SymControlN _instance = control as SymControlN;
                                string xamlData = JsonSerializerHelper.UnCompressStamp(_instance.PathXamlData);

                                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                                var writer = new System.IO.StreamWriter(stream);

                                // Every occurrence of the text #FFFF0000 in the stamp XAML is
                                // replaced by DisplayColor. This happens before the check below,
                                // so it is the replaced text that IsStampXaml checks and loads.
                                xamlData = xamlData.Replace("#FFFF0000", DisplayColor);
                                writer.Write(xamlData);

                                writer.Flush();
                                stream.Position = 0;
                                var obj = IsStampXaml(xamlData) ? XamlReader.Load(stream) : null;

                                _instance.Base_ViewBox.Child = obj as System.Windows.UIElement;
                                _instance.SetViewBox();

                            }
                        }

                    }

                }
            }



            return res;
        }

        /// <summary>
        /// 컨트롤 BaseInfo만 가져오기 (CancellationToken Serche)
        /// </summary>
        public static async Task<S_BaseControl> GetBaseControlAsync(string MarkupString, CancellationToken cts)
        {
            // Only the base fields are read, so no control is created; the token is passed to the
            // uncompress step.
            string item = await JsonSerializerHelper.UnCompressStringAsync(MarkupString, cts);
            return JsonSerializerHelper.JsonDeserialize<S_BaseControl>(item);
        }

        public static async Task<string> GetMemoAsync(string MarkupString)
        {
            // The piece is uncompressed without a cancellation token, and only the Memo of the
            // base fields is returned.
            string item = await JsonSerializerHelper.UnCompressStringAsync(MarkupString);
            S_BaseControl unknownData = JsonSerializerHelper.JsonDeserialize<S_BaseControl>(item);

            return unknownData.Memo;
        }



        #region 스탬프 XAML
        /// <summary>
        /// These URIs are compared against the namespace of each element and attribute in
        /// IsStampXaml.
        /// </summary>
        private const string XamlPresentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string XmlNamespace = "http://www.w3.org/XML/1998/namespace";

        /// <summary>
        /// The drawing elements a stamp is made of; a property element such as Path.Data counts
        /// as its owner.
        /// </summary>
        private static readonly string[] StampElements =
        {
            "Canvas", "Grid", "StackPanel", "Viewbox", "Border", "Path", "Rectangle", "Ellipse", "Line", "Polyline", "Polygon",
            "TextBlock", "Run", "LineBreak", "Span", "Bold", "Italic", "Underline",
            "PathGeometry", "PathFigure", "PathFigureCollection", "PathSegmentCollection", "LineSegment", "PolyLineSegment",
            "ArcSegment", "BezierSegment", "PolyBezierSegment", "QuadraticBezierSegment", "PolyQuadraticBezierSegment",
            "GeometryGroup", "GeometryCollection", "RectangleGeometry", "EllipseGeometry", "LineGeometry", "CombinedGeometry",
            "SolidColorBrush", "LinearGradientBrush", "RadialGradientBrush", "GradientStop", "GradientStopCollection",
            "RotateTransform", "ScaleTransform", "TranslateTransform", "SkewTransform", "MatrixTransform", "TransformGroup",
            "TransformCollection", "DoubleCollection", "PointCollection"
        };

        /// <summary>
        /// A stamp's XAML comes from stored markup, so it is loaded only when it holds drawing
        /// elements of the WPF namespace: no other namespace (clr-namespace types), no x: directive
        /// but x:Name and x:Key, and no markup extension, any of which could create or call other
        /// objects.
        /// </summary>
        private static bool IsStampXaml(string xamlData)
        {
            // With DTDs prohibited and no resolver, a DOCTYPE makes the reader throw instead of
            // loading outside content. XmlReader throws XmlException on malformed XML, and that
            // exception leaves this method.
            var settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null };
            using (var reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xamlData), settings))
            {
                while (reader.Read())
                {
                    // Only element nodes are checked for name and namespace; text, comments and
                    // whitespace are skipped.
                    if (reader.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    // For example, "Path.Data" is reduced to "Path" before the lookup. Any element
                    // outside the presentation namespace fails, including x: elements, and so does
                    // any name not in StampElements.
                    if (reader.NamespaceURI != XamlPresentation || Array.IndexOf(StampElements, reader.LocalName.Split('.')[0]) < 0)
                        return false;
                    while (reader.MoveToNextAttribute())
                    {
                        // Namespace declarations may bind only the presentation or the x: URI, so
                        // a declaration such as xmlns:local="clr-namespace:..." fails.
                        if (reader.Prefix == "xmlns" || reader.Name == "xmlns")
                        {
                            if (reader.Value != XamlPresentation && reader.Value != XamlNamespace)
                                return false;
                        }
                        else if (reader.NamespaceURI == XamlNamespace)
                        {
                            // Among x: attributes, only x:Name and x:Key pass.
                            if (reader.LocalName != "Name" && reader.LocalName != "Key")
                                return false;
                        }
                        else if ((reader.NamespaceURI != "" && reader.NamespaceURI != XmlNamespace) || (reader.Value.StartsWith("{") && !reader.Value.StartsWith("{}")))
                        {
                            return false;
                        }
                    }
                }
            }
            // This point is reached only when every element and attribute has passed, so empty
            // XAML with no elements also returns true.
            return true;
        }
        #endregion

        #region ShortGUID id 생성 
        private static string shortGuid()
        {
            // The 16 random bytes become a Guid, and ToByteArray gives those same bytes back for
            // Base64 encoding.
            byte[] g = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(g);
            }
            System.Guid guid = new System.Guid(g);
            // The Base64 text is 24 characters long. Its first 10 are kept and any '/' or '+' is
            // removed, so this part is 6 to 10 characters. For example, "ab+cd/efgh" becomes
            // "abcdefgh".
            string str = Convert.ToBase64String(guid.ToByteArray()).Substring(0, 10).Replace("/", "").Replace("+", "");

            var tick = DateTime.UtcNow.Ticks;
            // The current UTC tick count is appended in lowercase hex, so IDs made at different
            // ticks differ in their endings.
            str += tick.ToString("x");
            return str;
        }
        #endregion ShortGUID id 생성 

        /// <summary>
        /// 1. WPF 컨트롤에서 사용할수있도록
        /// 2. DB 저장하는데 필요한 ID 생성번호 및 DATA_TYPE 확보
        /// </summary>
        public class MarkupReturn
        {
            /// <summary>
            /// ConvertData holds the output of the control's Serialize.
            /// </summary>
            public string ConvertData { get; set; }
            /// <summary>
            /// DATA_TYPE is the control's ControlType cast to int.
            /// </summary>
            public int DATA_TYPE { get; set; }
            /// <summary>
            /// CommentID is the control's own ID, or a new shortGuid value when that ID was null.
            /// </summary>
            public string CommentID { get; set; }
            public MarkupReturn()
            {
            }
        }
    }
}
