/*
 * Holds the string fields of one document (revision, number, name, group, original and result
 * files, ids, project) and a DOCINFO object, as plain properties with no logic.
 */
namespace BELRATO.Common
{
    public class DocumentSet
    {
        public string Revision { get; set; }
        public string Document_NO { get; set; }
        public string Document_Name { get; set; }
        public string Group_No { get; set; }
        public string File_Original { get; set; }
        public string File_Result { get; set; }
        public string Document_Id { get; set; }
        public string ProjectNo { get; set; }
        public KCOMDataModel.DataModel.DOCINFO docInfo { get; set; }
    }
}
