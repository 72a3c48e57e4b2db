/*
 * Pastes clipboard content onto the current page as new markup, placed at the main menu's current
 * point and shown in a selection adorner. Text that carries the markup marker is parsed into
 * controls, and each one gets a fresh CommentID. Otherwise a clipboard image is saved to a temp
 * file, uploaded, loaded back from the returned address and wrapped in an image control. Both
 * paths record the new controls in one Create_Markup undo entry and report each to the page
 * navigator's markup list.
 */
using BELRATO;
using BELRATO.Common;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Etc;
using MarkupToPDF.Controls.Parsing;
using BELRATO.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using KCOM.kr.co.norlavio.cloud;
using System.IO;
using System.Net;
using Svg2Xaml;

namespace BELRATO
{
    public class PasteCommand
    {
        /// <summary>
        /// Single shared instance, reached through Instance.
        /// </summary>
        static readonly PasteCommand _instance = new PasteCommand();
        private PasteCommand() { }

        public static PasteCommand Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// GDI handle release, used once the clipboard bitmap has been converted.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public async void Execute()
        {
                
            // Text that contains the marker is treated as copied markup; image data is checked
            // only when the marker is absent.
            if (Clipboard.GetText().Contains("|OR||DZ|")) // MarkUp Paste
            {
                List<CommentUserInfo> adornerSet = new List<CommentUserInfo>();
                    

                SelectionSet.Instance.UnSelect(ViewerDataModel.Instance.SystemMain.dzMainMenu);
                Multi_Undo_data multi_Undo_Data = new Multi_Undo_data();
                Undo_data UndoData = new Undo_data { IsUndo = false, Event = Event_Type.Create_Markup, EventTime = DateTime.Now, Markup_List = new List<Multi_Undo_data>() };
                // Undone entries are purged before this paste is recorded.
                ViewerDataModel.Instance.UndoDataList.Where(data1 => data1.IsUndo == true).ToList().ForEach(i => { ViewerDataModel.Instance.UndoDataList.Remove(i); });

                string[] delimiterChars = { "|OR|" };
                string[] delimiterChars2 = { "|OR|", "|SymbolID|" };
                // Clipboard text is a sequence of entries separated by |OR|, and empty pieces
                // between separators are dropped.
                string[] data = Clipboard.GetText().Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                foreach (string parse in data)
                {
                    if (parse != "")
                    {
                        string[] data2 = new string[2];
                        // The first piece of an entry is parsed as markup; the piece after
                        // |SymbolID|, when there is one, becomes the control's SymbolID.
                        data2 = parse.Split(delimiterChars2, StringSplitOptions.RemoveEmptyEntries);
                        // The parser is given the user's control collection and a red default
                        // colour.
                        var item = await MarkupParser.ParseExAsync(ViewerDataModel.Instance.CancellationToken(), App.ViewInfo.ProjectNO, data2[0], ViewerDataModel.Instance.MarkupControls_USER, "#FFFF0000", "");


                        (item as CommentUserInfo).CommentID = Commons.shortGuid();
                        // The pasted copy got a new CommentID on the line above; SymbolID is set
                        // only when the entry had a second piece.
                        if (data2.Length >= 2)
                        {
                            (item as CommentUserInfo).SymbolID = data2[1];

                        }
                        
                       

                        // The control is taken out of both collections before it joins the adorner
                        // group.
                        ViewerDataModel.Instance.MarkupControls.Remove(item as CommentUserInfo);
                        ViewerDataModel.Instance.MarkupControls_USER.Remove(item as CommentUserInfo);
                        
                        adornerSet.Add(item as CommentUserInfo);

                        // Control_Style supplies the undo data for the control, and that data's
                        // serialized markup is what the markup list receives.
                        multi_Undo_Data = ViewerDataModel.Instance.SystemMain.dzMainMenu.Control_Style(item as CommentUserInfo);
                        UndoData.Markup_List.Add(multi_Undo_Data);
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(multi_Undo_Data.Markup, App.ViewInfo.UserID), Event_Type.Create_Markup);
                    }

                }
                // One undo record holds the whole pasted group.
                ViewerDataModel.Instance.UndoDataList.Add(UndoData);
                AdornerFinal final = new AdornerFinal(adornerSet);
                // Moves the group so its centroid lands on the current point: a centroid at
                // (100,100) and a current point at (250,40) give a shift of (150,-60).
                Vector diff = Point.Subtract(ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint, final.Centeroid);
                final.TranslateItems(diff.X, diff.Y);
                // The adorner holding every pasted control is added to the main menu's selection
                // layer.
                ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(final);
            }
            else if (Clipboard.GetImage() != null) // ImageControl Paste
            {
                try
                {
                    Multi_Undo_data multi_Undo_Data = new Multi_Undo_data();
                    Undo_data UndoData = new Undo_data { IsUndo = false, Event = Event_Type.Create_Markup, EventTime = DateTime.Now, Markup_List = new List<Multi_Undo_data>() };

                    // The image is written to the temp folder under a generated key so its size
                    // can be measured and its bytes read back.
                    var temppath = Path.GetTempPath();
                    var filename = Commons.shortFileKey();
                    System.Drawing.Image clipboardImage = System.Windows.Forms.Clipboard.GetImage();

                    clipboardImage.Save(Path.Combine(temppath, filename));
                    FileInfo fileInfo = new FileInfo(Path.Combine(temppath, filename));
                    var strFile = Path.GetFileName(fileInfo.FullName);
                    long numByte = fileInfo.Length;
                    // The byte count is divided as an integer before conversion: 3,999,999 bytes
                    // gives 3 and is uploaded, while 4,000,000 gives 4 and is refused.
                    double dLen = Convert.ToDouble(fileInfo.Length / 1000000);

                    FileUpload fileUploader = new FileUpload();
                    if (dLen < 4)
                    {
                        // The stream is closed also when the upload throws.
                        using (FileStream fStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                        {
                            BinaryReader br = new BinaryReader(fStream);
                            byte[] data = br.ReadBytes((int)numByte);
                            // The upload is sent under the temp name plus .png; its return value
                            // replaces filename and serves as the image address from here on.
                            filename = fileUploader.Run(App.ViewInfo.ProjectNO, ViewerDataModel.Instance.SystemMain.dzMainMenu._DocItem.DOCUMENT_NO, App.ViewInfo.UserID, strFile + ".png", data);
                            Check_Uri.UriCheck(filename);
                            br.Close();
                            fStream.Close();
                            fStream.Dispose();
                        }
                    }
                    else
                    {
                        // An oversized image stops the paste after its temp file is removed,
                        // before any undo record or control is created.
                        ViewerDataModel.Instance.SystemMain.dzMainMenu.DialogMessage_Alert("Available Memory less than 4 mega byte", "Alert");
                        fileInfo.Delete();
                        return;
                    }
                    // The temp file is deleted once its bytes have been uploaded.
                    fileInfo.Delete();

                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(clipboardImage);
                    IntPtr hBitmap = bmp.GetHbitmap();
                    ImageSource WpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
                    // The copy holds its own pixels; the GDI handle and bitmap are released.
                    DeleteObject(hBitmap);
                    bmp.Dispose();



                    Image img = new Image();

                    // The displayed image comes from the uploaded address, not from the clipboard:
                    // an SVG address is downloaded and converted to a drawing, and any other
                    // address is loaded as a bitmap.
                    if (filename.Contains(".svg"))
                    {
                        Uri imageUri = new Uri(filename);
                        DrawingImage image;
                        using (WebClient web = new WebClient())
                        {
                            byte[] imageData = web.DownloadData(imageUri);
                            Stream stream = new MemoryStream(imageData);
                            image = SvgReader.Load(stream);
                        }
                        img.Source = image;
                    }
                    else
                    {
                        Uri ImageUri = new Uri(filename);
                        BitmapImage bitimg = new BitmapImage(ImageUri);
                        img.Source = bitimg;
                    }
                    // The control is sized by the clipboard image's pixel dimensions with its
                    // top-left at the current point: a point at (10,20) and a 300x200 image give
                    // end (310,220), top-right (310,20) and left-bottom (10,220).
                    Vector vecSize = new Vector(clipboardImage.Width, clipboardImage.Height);
                    Point EndPoint = Point.Add(ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint, vecSize);

                    ImgControl currentControl = new ImgControl
                    {
                        PointSet = new List<Point>(),
                        FilePath = filename,
                        ImageData = img.Source,
                        StartPoint = ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint,
                        EndPoint = Point.Add(ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint, vecSize),
                        TopRightPoint = new Point(ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint.X + vecSize.X, ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint.Y),
                        LeftBottomPoint = new Point(ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint.X, ViewerDataModel.Instance.SystemMain.dzMainMenu.getCurrentPoint.Y + vecSize.Y),
                    };
                    // PointSet runs start, left-bottom, end, top-right, tracing the rectangle's
                    // corners in order.
                    currentControl.PointSet = new List<Point>() { currentControl.StartPoint, currentControl.LeftBottomPoint, currentControl.EndPoint, currentControl.TopRightPoint };
                    multi_Undo_Data = ViewerDataModel.Instance.SystemMain.dzMainMenu.Control_Style(currentControl);
                    UndoData.Markup_List.Add(multi_Undo_Data);
                    ViewerDataModel.Instance.UndoDataList.Add(UndoData);

                    // The control stays in the user collection only while its template is applied
                    // and its image is set, and is then moved into its own adorner.
                    ViewerDataModel.Instance.MarkupControls_USER.Add(currentControl);

                    currentControl.CommentID = Commons.shortGuid();
                    currentControl.ApplyTemplate();
                    currentControl.SetImage();
                    ViewerDataModel.Instance.MarkupControls_USER.Remove(currentControl);
                    AdornerFinal final = new AdornerFinal(currentControl);
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.SelectLayer.Children.Add(final);

                    ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.MarkupListUpdate(MarkupParser.MarkupToString(multi_Undo_Data.Markup, App.ViewInfo.UserID), Event_Type.Create_Markup);
                }
                catch (Exception e)
                {
                    // Any failure in the image path, including the upload or the download, is
                    // shown as the full exception text.
                    ViewerDataModel.Instance.SystemMain.dzMainMenu.DialogMessage_Alert(e + "", "Alert");
                }
            }
        }
    }
}
