using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IKCOM
{
    /// <summary>
    /// The document a link opens and the rights of the one who opens it.
    /// </summary>
    [DataContract]
    public class ViewInfo
    {
        [DataMember] public string DocumentItemID { get; set; }
        [DataMember] public string EnsembleID { get; set; }
        [DataMember] public string ProjectNO { get; set; }
        [DataMember] public string UserID { get; set; }
        [DataMember] public bool bPartner { get; set; }
        [DataMember] public bool CreateFinalPDFPermission { get; set; }
        [DataMember] public bool NewCommentPermission { get; set; }
        [DataMember] public bool isAdmin { get; set; }
    }

    [DataContract]
    public class KCOM_BasicParam
    {
        [DataMember] public string projectNo { get; set; }
        [DataMember] public string documentID { get; set; }
        [DataMember] public string userID { get; set; }
    }

    [DataContract]
    public class KCOM_SystemInfo
    {
        [DataMember] public string HostName { get; set; }
        [DataMember] public string HostPort { get; set; }
    }

    /// <summary>
    /// One user's markup set (a MARKUP_INFO with its newest version) with the markups it holds.
    /// </summary>
    [DataContract]
    public class MarkupInfoItem
    {
        [DataMember] public string MarkupInfoID { get; set; }
        [DataMember] public string MarkupVersionID { get; set; }
        [DataMember] public string UserID { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Depatment { get; set; }
        [DataMember] public string DisplayColor { get; set; }
        [DataMember] public DateTime UpdateTime { get; set; }
        [DataMember] public int Consolidate { get; set; }
        [DataMember] public int AvoidConsolidate { get; set; }
        [DataMember] public int PartConsolidate { get; set; }
        [DataMember] public bool IsPreviewUser { get; set; }
        [DataMember] public List<MarkupItem> MarkupList { get; set; }
    }

    /// <summary>
    /// One stored markup: Data is the "|DZ|" form of its record.
    /// </summary>
    [DataContract]
    public class MarkupItem
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public int PageNumber { get; set; }
        [DataMember] public string Data { get; set; }
        [DataMember] public int Data_Type { get; set; }
    }

    [DataContract]
    public class MarkupItemEx
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string MarkupInfoID { get; set; }
        [DataMember] public int PageNumber { get; set; }
        [DataMember] public string Data { get; set; }
        [DataMember] public int Data_Type { get; set; }
        [DataMember] public string Symbol_ID { get; set; }
    }

    [DataContract]
    public class SetColorMarkupItem
    {
        [DataMember] public string markupID { get; set; }
        [DataMember] public int Page { get; set; }
        [DataMember] public string DisplayColor { get; set; }
    }

    /// <summary>
    /// A revision of a document: the document item it is and its revision mark.
    /// </summary>
    [DataContract]
    public class VPRevision
    {
        [DataMember] public string DOCUMENT_ID { get; set; }
        [DataMember] public string RevNo { get; set; }
    }

    /// <summary>
    /// A favourite's state; ALL only filters.
    /// </summary>
    [DataContract]
    public enum FAVORITE_FLAG
    {
        [EnumMember] ALL = 0,
        [EnumMember] Personal = 1,
        [EnumMember] Project = 2
    }
}
