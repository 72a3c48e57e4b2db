/*
 * Holds one check record as plain settable properties: two integers and five strings, with no
 * validation or behaviour of their own.
 */
namespace BELRATO.Common
{
  public class Check_Inferface
  {
    public int CK_NO { get; set; }
    public string CK_REV_NO { get; set; }   
    public int CK_PAGE { get; set; }
    public string CK_COMMENT { get; set; }
    public string CK_TODO { get; set; }
    public string CK_STATUS { get; set; }
    public string CK_RESULT { get; set; }

    public Check_Inferface() { }
  }
}
