/*
 * Plain data contracts exchanged with the service. Each class is marked for
 * DataContractSerializer, and each property travels under its own name, so renaming a class, a
 * property or the namespace changes the wire contract. Members without an Order are written in
 * alphabetical order. A member missing from a message keeps its default: null for strings and
 * collections, 0 for int, and DateTime.MinValue for DateTime. DOCINFO holds its pages as DOCPAGE
 * items, and the markup, symbol, checklist and favourite classes carry the ids that tie them to a
 * document, user or markup version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KCOMDataModel.DataModel
{
    // The service's entities, with the members the viewer reads and writes.

    [DataContract]
    public class DOCINFO
    {
        /// <summary>
        /// May be null when a message has no pages, so a reader has to check it before enumerating.
        /// </summary>
        [DataMember] public ICollection<DOCPAGE> DOCPAGE { get; set; }
    }

    [DataContract]
    public class DOCPAGE
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public int PAGE_NUMBER { get; set; }
        [DataMember] public int PAGE_ANGLE { get; set; }
        /// <summary>
        /// Width and height travel as strings, so a caller must parse them before using them as
        /// numbers.
        /// </summary>
        [DataMember] public string PAGE_WIDTH { get; set; }
        [DataMember] public string PAGE_HEIGHT { get; set; }
    }

    [DataContract]
    public class DOCUMENT_ITEM
    {
        [DataMember] public string DOCUMENT_NO { get; set; }
        [DataMember] public string DOCUMENT_NAME { get; set; }
        [DataMember] public string GROUP_NO { get; set; }
        [DataMember] public string REVISION { get; set; }
    }

    [DataContract]
    public class MARKUP_DATA
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public int PAGENUMBER { get; set; }
        [DataMember] public string DATA { get; set; }
        [DataMember] public int DATA_TYPE { get; set; }
        [DataMember] public string MARKUPINFO_VERSION_ID { get; set; }
        [DataMember] public string SYMBOL_ID { get; set; }
    }

    /// <summary>
    /// Declares no data members, so an instance round-trips with no content and only its type name
    /// is part of the contract.
    /// </summary>
    [DataContract]
    public class MARKUP_INFO
    {
    }

    [DataContract]
    public class MARKUP_INFO_VERSION
    {
    }

    [DataContract]
    public class MEMBER
    {
        [DataMember] public string DEPARTMENT { get; set; }
    }

    [DataContract]
    public class SYMBOL_PRIVATE
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string MEMBER_USER_ID { get; set; }
        [DataMember] public string NAME { get; set; }
        [DataMember] public string IMAGE_URL { get; set; }
        /// <summary>
        /// DATA and IMAGE_URL are plain strings. A private symbol is tied to its owner by
        /// MEMBER_USER_ID, and a public one below is tied to a DEPARTMENT.
        /// </summary>
        [DataMember] public string DATA { get; set; }
    }

    [DataContract]
    public class SYMBOL_PUBLIC
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string DEPARTMENT { get; set; }
        [DataMember] public string NAME { get; set; }
        [DataMember] public string IMAGE_URL { get; set; }
        [DataMember] public string DATA { get; set; }
    }

    [DataContract]
    public class CHECK_LIST
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string PROJECT_NO { get; set; }
        [DataMember] public string DOCUMENT_ID { get; set; }
        [DataMember] public string USER_ID { get; set; }
        [DataMember] public int PAGENUMBER { get; set; }
        [DataMember] public string REVISION { get; set; }
        [DataMember] public string IMAGE_URL { get; set; }
        [DataMember] public string IMAGE_ANCHOR { get; set; }
        [DataMember] public string STATUS { get; set; }
        [DataMember] public string STATUS_DESC_OPEN { get; set; }
        [DataMember] public string STATUS_DESC_CLOSE { get; set; }
        [DataMember] public string TODOLIST { get; set; }
        [DataMember] public string VENDOR { get; set; }
        [DataMember] public string REMARK { get; set; }
        [DataMember] public string REPLY { get; set; }
        /// <summary>
        /// Nullable, so a checklist can arrive without a creation time. The history record's two
        /// times below are not nullable and read as DateTime.MinValue when absent.
        /// </summary>
        [DataMember] public DateTime? CREATE_TIME { get; set; }
    }

    [DataContract]
    public class CHECK_LIST_HISTORY
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string CHECKLIST_ID { get; set; }
        [DataMember] public string REVISION { get; set; }
        [DataMember] public string IMAGE_URL { get; set; }
        [DataMember] public string STATUS { get; set; }
        [DataMember] public string STATUS_DESC { get; set; }
        [DataMember] public string TODOLIST { get; set; }
        [DataMember] public string VENDOR { get; set; }
        [DataMember] public string REMARK { get; set; }
        [DataMember] public string REPLY { get; set; }
        [DataMember] public DateTime CREATE_TIME { get; set; }
        [DataMember] public DateTime UPDATE_TIME { get; set; }
    }

    [DataContract]
    public class TALK
    {
    }

    [DataContract]
    public class FAVORITE_DOC
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string PROJECT_NO { get; set; }
        [DataMember] public string DOCUMENT_ID { get; set; }
        [DataMember] public string MEMBER_USER_ID { get; set; }
        /// <summary>
        /// Named PAGE_NO here, unlike the PAGENUMBER of the markup and checklist types, so code
        /// copying between them has to map the field by hand.
        /// </summary>
        [DataMember] public int PAGE_NO { get; set; }
        [DataMember] public string DESCRIPTION { get; set; }
        [DataMember] public int FLAG { get; set; }
    }

    [DataContract]
    public class FINAL_PDF
    {
    }

    [DataContract]
    public class PROPERTIES
    {
    }
}
