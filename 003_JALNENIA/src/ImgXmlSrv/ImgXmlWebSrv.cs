using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// 此源代码是由 Microsoft.VSDesigner 2.0.50727.1432 版自动生成。
// 
#pragma warning disable 1591

namespace ImgXmlSrv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void AddDLTZInfoCompletedEventHandler(object sender, AddDLTZInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void RedDLTZPicCompletedEventHandler(object sender, RedDLTZPicCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void DelElementCompletedEventHandler(object sender, DelElementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void AddElementCompletedEventHandler(object sender, AddElementCompletedEventArgs e);
}

#pragma warning restore 1591
