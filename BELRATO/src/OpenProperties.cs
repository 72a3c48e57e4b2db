/*
 * Holds the launch settings decoded from the Base64 JSON argument; App copies them into ViewInfo
 * and treats a nonzero Mode as admin.
 */
namespace BELRATO
{
    public class OpenProperties
    {
        public string DocumentItemID { get; set; }
        public bool bPartner { get; set; }
        public bool CreateFinalPDFPermission { get; set; }
        public bool NewCommentPermission { get; set; }
        public string ProjectNO { get; set; }
        public string UserID { get; set; }
        public int Mode { get; set; }
    }
}
