/*
 * Keeps a per-document XML recovery file of unsaved markup changes and replays it into the user's
 * markup list. Each record is a CommentID element holding serialized data, data type, markup info
 * ID, page number and an IsUpdate flag (0 insert, 1 update, 2 delete). TempFileAdd compares the
 * user's live controls with MyMarkupList on the UI dispatcher and passes differences to WriteTemp
 * through the shared tempDtList; AddTemp and DelTemp write records directly. Each writer loads the
 * file, overwrites the record with the same CommentID or appends one, and saves; TempLoad reads
 * records back for TempControlLoadAsync to replay.
 */
using BELRATO.Common;
using log4net;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Parsing;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Web;
using System.Windows;
using System.Xml;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace BELRATO
{
    public class TempFile
    {
        /// <summary>
        /// Shared by every document; only the file name below differs between documents.
        /// </summary>
        public static string TempFolder { get { return Path.Combine(Path.GetTempPath(), "MARKUS"); } }

        /// <summary>
        /// One file per DocumentItemID, named &lt;id&gt;.tmp; the writers and TempLoad resolve it
        /// anew on each use, so they follow whatever App.ViewInfo holds at that moment.
        /// </summary>
        public static string TempFilePath { get { return Path.Combine(Path.GetTempPath(), "MARKUS", App.ViewInfo.DocumentItemID + ".tmp"); } }


        /// <summary>
        /// Merges tempDtList into the file: an item whose CommentID matches a stored record
        /// overwrites that record's five fields, any other item is appended as a new record. An
        /// empty list does nothing, not even create the file. Example: file holds A, list is [A,
        /// B]; A is overwritten, B appended, and the file is saved twice.
        /// </summary>
        internal static void WriteTemp(List<TempDt> tempDtList)
        {
            if (tempDtList.Count > 0)
            {
                XmlDocument doc = new XmlDocument();

                if (!File.Exists(TempFilePath))
                {
                    // File.Exists is false for a directory, so CreateDirectory runs here every
                    // time; it does nothing when the folder already exists.
                    if (!File.Exists(TempFolder))
                    { Directory.CreateDirectory(TempFolder); }

                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.Indent = true;
                    xmlSettings.NewLineOnAttributes = true;
                    // Writes an empty Root element; doc.Load needs a well-formed file and the
                    // append branch needs Root as parent. WriteEndDocument closes the still open
                    // Root.
                    XmlWriter xml = XmlWriter.Create(TempFilePath);
                    xml.WriteStartDocument();
                    xml.WriteStartElement("Root");
                    xml.WriteEndDocument();
                    xml.Flush();
                    xml.Close();
                }
                doc.Load(TempFilePath);

                XmlNodeList xnl = doc.SelectNodes("/Root/CommentID");

                for (int i = 0; i < tempDtList.Count; i++)
                {
                    bool isSagment = true;

                    foreach (System.Xml.XmlNode node in doc.GetElementsByTagName("CommentID"))
                    {
                        // The match is an ordinal, case-sensitive comparison of the Value
                        // attribute with the item's CommentID, and the scan stops at the first
                        // match.
                        if (node.Attributes["Value"].Value.Equals(tempDtList[i].CommentID))
                        {
                            // Overwriting assumes all five child elements exist, which holds for
                            // records written by the methods here.
                            node.SelectSingleNode("ConvertData").InnerText = tempDtList[i].ConvertData;
                            node.SelectSingleNode("DATA_TYPE").InnerText = tempDtList[i].DATA_TYPE.ToString();
                            node.SelectSingleNode("MarkupInfoID").InnerText = tempDtList[i].MarkupInfoID;
                            node.SelectSingleNode("PageNumber").InnerText = tempDtList[i].PageNumber.ToString();
                            node.SelectSingleNode("IsUpdate").InnerText = tempDtList[i].IsUpdate.ToString();
                            doc.Save(TempFilePath);

                            isSagment = false;
                            break;
                        }
                    }

                    // No record had this CommentID, so a full record is built with all five
                    // children that the overwrite path looks up by name.
                    if (isSagment)
                    {
                        XmlNode root = doc.SelectSingleNode("Root");
                        XmlElement element1 = doc.CreateElement("CommentID");
                        element1.SetAttribute("Value", tempDtList[i].CommentID);
                        root.AppendChild(element1);

                        XmlElement element2 = doc.CreateElement("ConvertData");
                        element2.InnerText = tempDtList[i].ConvertData;
                        element1.AppendChild(element2);

                        XmlElement element3 = doc.CreateElement("DATA_TYPE");
                        element3.InnerText = tempDtList[i].DATA_TYPE.ToString();
                        element1.AppendChild(element3);

                        XmlElement element4 = doc.CreateElement("MarkupInfoID");
                        element4.InnerText = tempDtList[i].MarkupInfoID;
                        element1.AppendChild(element4);

                        XmlElement element5 = doc.CreateElement("PageNumber");
                        element5.InnerText = tempDtList[i].PageNumber.ToString();
                        element1.AppendChild(element5);

                        XmlElement element6 = doc.CreateElement("IsUpdate");
                        element6.InnerText = tempDtList[i].IsUpdate.ToString();
                        element1.AppendChild(element6);
                        // Saved after every item, so items already merged stay on disk if a later
                        // one throws.
                        doc.Save(TempFilePath);
                    }
                }
                doc = null;
            }
        }

        /// <summary>
        /// Merges each markup of one undo entry into the file like WriteTemp, but serializes the
        /// markups itself and stamps every record with the caller's page number and IsUpdate 1,
        /// whether the record is new or overwritten.
        /// </summary>
        public void AddTemp(Undo_data undoDataList, int PageNumber, double x, double y)
        {
            #region 임시저장
            XmlDocument doc = new XmlDocument();

            if (!File.Exists(TempFilePath))
            {
                if (!File.Exists(TempFolder))
                { Directory.CreateDirectory(TempFolder); }

                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                xmlSettings.Indent = true;
                xmlSettings.NewLineOnAttributes = true;
                XmlWriter xml = XmlWriter.Create(TempFilePath);
                xml.WriteStartDocument();
                xml.WriteStartElement("Root");
                xml.WriteEndDocument();
                xml.Flush();
                xml.Close();
            }
            doc.Load(TempFilePath);

            XmlNodeList xnl = doc.SelectNodes("/Root/CommentID");

            for (int i = 0; i < undoDataList.Markup_List.Count; i++)
            {
                // The CommentID produced by serialization is the merge key, not a field read from
                // the control.
                MarkupParser.MarkupReturn root = MarkupParser.MarkupToString(undoDataList.Markup_List[i].Markup, App.ViewInfo.UserID);

                bool isSagment = true;

                foreach (System.Xml.XmlNode node in doc.GetElementsByTagName("CommentID"))
                {
                    if (node.Attributes["Value"].Value.Equals(root.CommentID))
                    {
                        node.SelectSingleNode("ConvertData").InnerText = root.ConvertData;
                        node.SelectSingleNode("DATA_TYPE").InnerText = root.DATA_TYPE.ToString();
                        // MarkupInfoID comes from the markup itself, while TempFileAdd stores
                        // App.Custom_ViewInfoId; TempControlLoadAsync uses App.Custom_ViewInfoId
                        // on replay either way.
                        node.SelectSingleNode("MarkupInfoID").InnerText = undoDataList.Markup_List[i].Markup.MarkupInfoID;
                        node.SelectSingleNode("PageNumber").InnerText = PageNumber.ToString();
                        // IsUpdate 1 marks an existing annotation that was changed;
                        // TempControlLoadAsync replays it as an update.
                        node.SelectSingleNode("IsUpdate").InnerText = 1.ToString();
                        doc.Save(TempFilePath);

                        isSagment = false;
                        break;
                    }
                }

                if (isSagment)
                {
                    XmlNode nodes = doc.SelectSingleNode("Root");
                    XmlElement element1 = doc.CreateElement("CommentID");
                    element1.SetAttribute("Value", root.CommentID);
                    nodes.AppendChild(element1);

                    XmlElement element2 = doc.CreateElement("ConvertData");
                    element2.InnerText = root.ConvertData;
                    element1.AppendChild(element2);

                    XmlElement element3 = doc.CreateElement("DATA_TYPE");
                    element3.InnerText = root.DATA_TYPE.ToString();
                    element1.AppendChild(element3);

                    XmlElement element4 = doc.CreateElement("MarkupInfoID");
                    element4.InnerText = undoDataList.Markup_List[i].Markup.MarkupInfoID;
                    element1.AppendChild(element4);

                    XmlElement element5 = doc.CreateElement("PageNumber");
                    element5.InnerText = PageNumber.ToString();
                    element1.AppendChild(element5);

                    XmlElement element6 = doc.CreateElement("IsUpdate");
                    // A new record also gets IsUpdate 1, so on replay it is handled like an
                    // update: any row with the same ID is removed and the stored data added.
                    element6.InnerText = 1.ToString();
                    element1.AppendChild(element6);
                    doc.Save(TempFilePath);
                }
            }
            doc = null;
            #endregion
        }

        /// <summary>
        /// Deletes only the current document's file and does nothing when it is absent; TempLoad
        /// calls it when the file holds no records.
        /// </summary>
        public static void Remove()
        {
            FileInfo fi = new FileInfo(TempFilePath);
            if (fi.Exists)
            {
                fi.Delete();
            }
        }

        /// <summary>
        /// Records a deletion (IsUpdate 2) with the same CommentID merge as WriteTemp, so a later
        /// restore of the markup overwrites this record instead of being replayed before it.
        /// </summary>
        internal static void DelTemp(string CommentID, string PageNumber)
        {
            #region 삭제 임시저장
            XmlDocument doc = new XmlDocument();
            if (!File.Exists(TempFilePath))
            {
                if (!File.Exists(TempFolder))
                { Directory.CreateDirectory(TempFolder); }

                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                xmlSettings.Indent = true;
                xmlSettings.NewLineOnAttributes = true;
                XmlWriter xml = XmlWriter.Create(TempFilePath);
                xml.WriteStartDocument();
                xml.WriteStartElement("Root");
                xml.WriteEndDocument();
                xml.Flush();
                xml.Close();
            }
            doc = new XmlDocument();
            doc.Load(TempFilePath);

            XmlNodeList xnl = doc.SelectNodes("/Root/CommentID");
            XmlElement rootElement = doc.DocumentElement;

            bool isSagment = true;

            foreach (System.Xml.XmlNode node in doc.GetElementsByTagName("CommentID"))
            {
                if (node.Attributes["Value"].Value.Equals(CommentID))
                {
                    // Blank fields are fine here because TempControlLoadAsync skips conversion for
                    // IsUpdate 2; the same blank DATA_TYPE on a 0 or 1 record would make
                    // Convert.ToInt32 throw a FormatException on replay.
                    node.SelectSingleNode("ConvertData").InnerText = "";
                    node.SelectSingleNode("DATA_TYPE").InnerText = "";
                    node.SelectSingleNode("MarkupInfoID").InnerText = "";
                    // PageNumber is stored as given; TempLoad parses it with Convert.ToInt32, so
                    // it must be integer text or loading the file fails.
                    node.SelectSingleNode("PageNumber").InnerText = PageNumber;
                    node.SelectSingleNode("IsUpdate").InnerText = 2.ToString();

                    isSagment = false;
                    break;
                }
            }

            if (isSagment)
            {
                XmlNode root = doc.SelectSingleNode("Root");
                XmlElement element1 = doc.CreateElement("CommentID");
                element1.SetAttribute("Value", CommentID);
                root.AppendChild(element1);

                XmlElement element2 = doc.CreateElement("ConvertData");
                element2.InnerText = "";
                element1.AppendChild(element2);

                XmlElement element3 = doc.CreateElement("DATA_TYPE");
                element3.InnerText = "";
                element1.AppendChild(element3);

                XmlElement element4 = doc.CreateElement("MarkupInfoID");
                element4.InnerText = "";
                element1.AppendChild(element4);

                XmlElement element5 = doc.CreateElement("PageNumber");
                element5.InnerText = PageNumber;
                element1.AppendChild(element5);

                XmlElement element6 = doc.CreateElement("IsUpdate");
                element6.InnerText = 2.ToString();
                element1.AppendChild(element6);
            }

            // Saved once after either branch, unlike WriteTemp and AddTemp, which save per record.
            doc.Save(TempFilePath);
            doc = null;
            #endregion
        }

        /// <summary>
        /// Shared static buffer filled by TempLoad and read by TempControlLoadAsync; it is cleared
        /// right after the replay.
        /// </summary>
        static List<TempLoadData> tempLoadData = new List<TempLoadData>();
        /// <summary>
        /// One parsed record; DATA_TYPE stays text and is converted only when a non-delete record
        /// is replayed.
        /// </summary>
        public class TempLoadData
        {
            public int PageNumber { get; set; }
            public string CommentID { get; set; }
            public string ConvertData { get; set; }
            public string DATA_TYPE { get; set; }
            public string MarkupInfoID { get; set; }

            public int IsUpdate { get; set; }

        }

        /// <summary>
        /// When the file exists and holds records, asks OK/Cancel; on OK every record is parsed
        /// into tempLoadData, replayed and the buffer cleared. A file without records is deleted.
        /// Cancel leaves the file and the buffer untouched, so the prompt returns on the next call.
        /// </summary>
        public static void TempLoad()
        {

            if (File.Exists(TempFilePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(TempFilePath);

                XmlNodeList xnl = doc.SelectNodes("/Root/CommentID");
                int pagenum = 0;

                if (xnl.Count > 0)
                {
                    if (MessageBox.Show("저장하지 못한 데이터가 있습니다. 불러오시겠습니까?", "MARKUS", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        foreach (System.Xml.XmlNode node in xnl)
                        {
                            string CommentID = node.Attributes["Value"].Value;
                            string ConvertData = node.SelectSingleNode("ConvertData").InnerText;
                            string DATA_TYPE = node.SelectSingleNode("DATA_TYPE").InnerText;
                            string MarkupInfoID = node.SelectSingleNode("MarkupInfoID").InnerText;

                            // IsUpdate and PageNumber must be integer text; a bad value throws
                            // before any record is replayed, since replay only starts after the
                            // loop.
                            int IsUpdate = Convert.ToInt32(node.SelectSingleNode("IsUpdate").InnerText);
                            pagenum = Convert.ToInt32(node.SelectSingleNode("PageNumber").InnerText);
                            tempLoadData.Add(new TempLoadData { PageNumber = pagenum, CommentID = CommentID, ConvertData = ConvertData, DATA_TYPE = DATA_TYPE, MarkupInfoID = MarkupInfoID, IsUpdate = IsUpdate });
                        }

                        // Each record goes back on its own page; the file stays until they are saved.
                        TempControlLoadAsync();
                        // tempLoadData is static, so without this clear a second load would replay
                        // these records again ahead of the new ones.
                        tempLoadData.Clear();
                    }
                }
                else
                { Remove(); }
            }
        }

        /// <summary>
        /// Replays the loaded records in file order into the user's set in MyMarkupList: 0 inserts,
        /// 1 updates, 2 deletes. A row with that CommentID is removed first, so a replayed insert or
        /// update replaces it. A page shows its records when it loads, and the next save stores
        /// them.
        /// </summary>
        public static void TempControlLoadAsync()
        {
            foreach (TempLoadData record in tempLoadData)
            {
                // Example: records [A insert, A delete] add A and then remove it, leaving no A; [A
                // delete, A insert] leave the inserted A.
                ViewerDataModel.Instance.MyMarkupList.RemoveAll(d => d.ID == record.CommentID);
                if (record.IsUpdate != 2)
                {
                    // MarkupInfoID is always App.Custom_ViewInfoId here; the record's own
                    // MarkupInfoID is not used in the replay.
                    ViewerDataModel.Instance.MyMarkupList.Add(new IKCOM.MarkupItemEx { ID = record.CommentID, MarkupInfoID = App.Custom_ViewInfoId, PageNumber = record.PageNumber, Data = record.ConvertData, Data_Type = Convert.ToInt32(record.DATA_TYPE) });
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the UI dispatcher at Background priority; Invoke blocks the caller
        /// until it finishes. Writes only when the newest undo event is later than the newest
        /// markup info UpdateTime, with one day before now as the baseline when there is no markup
        /// info. Example: last undo 10:05, newest info update 10:00, so records are written; with
        /// an info update at 10:10 nothing is written.
        /// </summary>
        public static void TempFileAdd()
        {
            Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                if (ViewerDataModel.Instance.UndoDataList.Count > 0)
                {
                    // FirstOrDefault cannot return null here because the list was checked to be
                    // non-empty.
                    DateTime undoTime= ViewerDataModel.Instance.UndoDataList.OrderByDescending(order => order.EventTime).FirstOrDefault().EventTime;
                    DateTime markupInfoTime = DateTime.Now.AddDays(-1);
                    if (ViewerDataModel.Instance._markupInfoList.Count > 0)
                    {
                        markupInfoTime = ViewerDataModel.Instance._markupInfoList.OrderByDescending(order => order.UpdateTime).FirstOrDefault().UpdateTime;
                    }

                    if (undoTime > markupInfoTime)
                    {
                        if (ViewerDataModel.Instance.MarkupControls_USER.Count > 0)
                        {
                            // Each control is compared with the MyMarkupList row for its
                            // serialized CommentID: identical data is skipped, different data
                            // becomes an update (1).
                            foreach (CommentUserInfo control in ViewerDataModel.Instance.MarkupControls_USER)
                            {
                                MarkupParser.MarkupReturn root = MarkupParser.MarkupToString(control, App.ViewInfo.UserID);
                                IKCOM.MarkupItemEx myItem = ViewerDataModel.Instance.MyMarkupList.Where(data => data.ID == root.CommentID).FirstOrDefault();
                                if (myItem != null)
                                {
                                    if (myItem.Data != root.ConvertData)
                                    {
                                        tempDtList.Add(new TempDt { CommentID = control.CommentID, ConvertData = root.ConvertData, DATA_TYPE = root.DATA_TYPE, MarkupInfoID = App.Custom_ViewInfoId, PageNumber = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber, IsUpdate = 1 });
                                    }
                                }
                                else
                                {
                                    // A control whose serialization yields no CommentID produces
                                    // no record.
                                    if (root.CommentID != null)
                                    {
                                        // Second lookup by the control's own CommentID; a hit is
                                        // recorded as an update, no hit as a new markup with
                                        // IsUpdate 0.
                                        IKCOM.MarkupItemEx item = ViewerDataModel.Instance.MyMarkupList.Where(dt => dt.ID == control.CommentID).FirstOrDefault();
                                        if (item != null)
                                        {
                                            tempDtList.Add(new TempDt { CommentID = control.CommentID, ConvertData = root.ConvertData, DATA_TYPE = root.DATA_TYPE, MarkupInfoID = App.Custom_ViewInfoId, PageNumber = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber, IsUpdate = 1 });
                                        }
                                        else
                                        {
                                            // Every record in this method takes the page currently
                                            // shown in the navigator as its PageNumber.
                                            tempDtList.Add(new TempDt { CommentID = control.CommentID, ConvertData = root.ConvertData, DATA_TYPE = root.DATA_TYPE, MarkupInfoID = App.Custom_ViewInfoId, PageNumber = ViewerDataModel.Instance.SystemMain.dzMainMenu.pageNavigator.CurrentPage.PageNumber, IsUpdate = 0 });
                                        }
                                    }
                                }
                            }
                        }
                        // Runs even when no control produced a record, since WriteTemp ignores an
                        // empty list. Clearing afterwards keeps the shared list from resending
                        // these records.
                        WriteTemp(tempDtList);
                        tempDtList.Clear();
                    }
                }
            }));
        }

        /// <summary>
        /// Shared buffer between TempFileAdd and WriteTemp, emptied after each write.
        /// </summary>
        public static List<TempDt> tempDtList = new List<TempDt>();

        /// <summary>
        /// One pending record for WriteTemp; unlike TempLoadData, DATA_TYPE is an int here and
        /// becomes text when written.
        /// </summary>
        public class TempDt
        {
            public int PageNumber { get; set; }
            public string CommentID { get; set; }
            public string ConvertData { get; set; }
            public int DATA_TYPE { get; set; }
            public string MarkupInfoID { get; set; }

            /// <summary>
            /// Replay treats 2 as a delete and any other value as remove-then-add.
            /// </summary>
            public int IsUpdate { get; set; }
        }
    }
}
