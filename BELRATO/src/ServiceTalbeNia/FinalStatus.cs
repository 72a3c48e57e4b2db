/*
 * Defines file-processing states for data-contract serialization; both sides need the same
 * contract namespace, and only members marked EnumMember are serialized.
 */
using System.Runtime.Serialization;

namespace BELRATO.ServiceTalbeNia
{
    /// <summary>
    /// 파일 처리 상태
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IFinalPDF")]
    public enum FinalStatus
    {
        [EnumMember]
        Insert = 0,
        [EnumMember]
        Wait = 1,
        [EnumMember]
        Create = 2,
        [EnumMember]
        PdfStamp = 3,
        [EnumMember]
        Success = 4,
        [EnumMember]
        Error = 5
    }         
}
