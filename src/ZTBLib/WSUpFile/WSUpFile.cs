/*
 * A SOAP client with one operation: upFile sends the bytes base64-encoded in the XML, together
 * with a file name and a folder, and hands back the bool the service returns.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ZTBLib.WSUpFile
{
    /// <summary>
    /// 文件上传服务的客户端；调用者把 Url 设为配置 BRLUpFile
    /// </summary>
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WSUpFileSoap", Namespace = "http://tempuri.org/")]
    public class WSUpFile : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/upFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool upFile([System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] data, string fileName, string folder)
        {
            object[] results = this.Invoke("upFile", new object[] { data, fileName, folder });
            // Invoke returns the reply's values with the return value first, so results[0] is that
            // bool.
            return (bool)results[0];
        }
    }
}
