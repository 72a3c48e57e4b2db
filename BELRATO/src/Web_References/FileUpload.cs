#pragma warning disable 1591

namespace KCOM.kr.co.norlavio.cloud {
    
    
    /// <summary>
    /// The FileUpload web service: Run stores a file of the project and document and returns the
    /// http URL it is then served at. Its address is [FileUpload] URL of CommonLib.ini.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FileUploadSoap", Namespace="http://tempuri.org/")]
    public partial class FileUpload : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public FileUpload() {
            this.Url = CommonLib.Common.GetConfigString("FileUpload", "URL", "", BELRATO.App.isExternal);
            this.UseDefaultCredentials = true;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Run", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Run(string ProjectNo, string VPNo, string UserID, string FileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Data) {
            object[] results = this.Invoke("Run", new object[] {
                        ProjectNo,
                        VPNo,
                        UserID,
                        FileName,
                        Data});
            return ((string)(results[0]));
        }
    }
}
#pragma warning restore 1591
