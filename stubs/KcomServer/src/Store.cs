// Stand-in for the ServiceTalbeNia.svc server: the in-memory store, seeded from data/KcomServer.json.
using System.Collections.Generic;
using System.IO;
using IKCOM;
using KCOMDataModel.DataModel;
using Newtonsoft.Json;

namespace KcomServer
{
    public class Member
    {
        public string ProjectNo { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string Department { get; set; }
        public bool IsAdmin { get; set; }
    }

    public class Document
    {
        public string ProjectNo { get; set; }
        public string EnsembleID { get; set; }
        public string DocumentItemID { get; set; }
        public bool Converted { get; set; }
        public DOCUMENT_ITEM Item { get; set; }
        public List<DOCPAGE> Pages { get; set; }
    }

    public class Revision
    {
        public string ProjectNo { get; set; }
        public string DocumentNo { get; set; }
        public VPRevision Info { get; set; }
    }

    public class MarkupSet
    {
        public string ProjectNo { get; set; }
        public string DocumentItemID { get; set; }
        public MarkupInfoItem Info { get; set; }
    }

    public class Store
    {
        public KCOM_SystemInfo SystemInfo { get; set; }
        public List<Member> Members { get; set; } = new List<Member>();
        public List<Document> Documents { get; set; } = new List<Document>();
        public List<Revision> Revisions { get; set; } = new List<Revision>();
        public List<MarkupSet> MarkupSets { get; set; } = new List<MarkupSet>();
        public List<FAVORITE_DOC> Favorites { get; set; } = new List<FAVORITE_DOC>();
        public List<CHECK_LIST> CheckLists { get; set; } = new List<CHECK_LIST>();
        public List<CHECK_LIST_HISTORY> CheckListHistories { get; set; } = new List<CHECK_LIST_HISTORY>();
        public List<SYMBOL_PRIVATE> PrivateSymbols { get; set; } = new List<SYMBOL_PRIVATE>();
        public List<SYMBOL_PUBLIC> PublicSymbols { get; set; } = new List<SYMBOL_PUBLIC>();

        /// <summary>
        /// Uploaded files by their path under /upload/.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, byte[]> Uploads { get; } = new Dictionary<string, byte[]>();

        public static Store Load(string path)
        {
            return JsonConvert.DeserializeObject<Store>(File.ReadAllText(path));
        }
    }
}
