#pragma warning disable 1591

namespace ImgXmlSrv {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SavePicCompletedEventHandler(object sender, SavePicCompletedEventArgs e);
}

#pragma warning restore 1591
