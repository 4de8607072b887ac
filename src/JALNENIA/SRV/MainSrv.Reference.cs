using System.CodeDom.Compiler;

namespace JALNENIA.SRV
{
    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void AddBJCompletedEventHandler(object sender, AddBJCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DeleteCompletedEventHandler(object sender, DeleteCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FBFA_LIstEditCompletedEventHandler(object sender, FBFA_LIstEditCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindFB_ListALLCompletedEventHandler(object sender, FindFB_ListALLCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetTbbmListCompletedEventHandler(object sender, GetTbbmListCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetTbbm_ListCompletedEventHandler(object sender, GetTbbm_ListCompletedEventArgs e);


    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoadEntityBywsCompletedEventHandler(object sender, LoadEntityBywsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoadUserEntityCompletedEventHandler(object sender, LoadUserEntityCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SaveCompletedEventHandler(object sender, SaveCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SaveFBFACompletedEventHandler(object sender, SaveFBFACompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SaveYSWJCompletedEventHandler(object sender, SaveYSWJCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void SaveZBGGCompletedEventHandler(object sender, SaveZBGGCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void UpdaateYSWJCompletedEventHandler(object sender, UpdaateYSWJCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void UpdaateZBGGCompletedEventHandler(object sender, UpdaateZBGGCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);


    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void getAllFileCompletedEventHandler(object sender, getAllFileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void getBJ_AllFileCompletedEventHandler(object sender, getBJ_AllFileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void getFBFA_AllFileCompletedEventHandler(object sender, getFBFA_AllFileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void getZBGG_AllFileCompletedEventHandler(object sender, getZBGG_AllFileCompletedEventArgs e);
}
