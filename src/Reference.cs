#pragma warning disable 1591

using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="DreamSparkServiceSoap", Namespace="http://vinculacion.microsoft.com/")]
public partial class DreamSparkService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback SendBizSparkFormOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetDreamSparkKeyOperationCompleted;
    
    private System.Threading.SendOrPostCallback SendMsdnAAFormOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetLatestNewsAndEventsOperationCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event SendBizSparkFormCompletedEventHandler SendBizSparkFormCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event GetDreamSparkKeyCompletedEventHandler GetDreamSparkKeyCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event SendMsdnAAFormCompletedEventHandler SendMsdnAAFormCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event GetLatestNewsAndEventsCompletedEventHandler GetLatestNewsAndEventsCompleted;
    
    /// <remarks/>
    public DreamSparkService() {
        this.Url = System.Configuration.ConfigurationManager.AppSettings["DreamSparkService"];
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/SendBizSparkForm", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool SendBizSparkForm(string company_name, string address, string city, string state, string postal_code, string contact_name, string contact_email, string contact_phone, string website_url, string additional_comments) {
        object[] results = this.Invoke("SendBizSparkForm", new object[] {
                    company_name,
                    address,
                    city,
                    state,
                    postal_code,
                    contact_name,
                    contact_email,
                    contact_phone,
                    website_url,
                    additional_comments});
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/GetDreamSparkKey", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetDreamSparkKey(string code) {
        object[] results = this.Invoke("GetDreamSparkKey", new object[] {
                    code});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/SendMsdnAAForm", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool SendMsdnAAForm(string institution_name, string address, string city, string state, string postal_code, string phone, string rfc, string campus_agreement_number, string administrator_name, string administrator_email, string number_of_students, string administrator_department) {
        object[] results = this.Invoke("SendMsdnAAForm", new object[] {
                    institution_name,
                    address,
                    city,
                    state,
                    postal_code,
                    phone,
                    rfc,
                    campus_agreement_number,
                    administrator_name,
                    administrator_email,
                    number_of_students,
                    administrator_department});
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/GetLatestNewsAndEvents", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public News_Event[] GetLatestNewsAndEvents(System.DateTime date, bool receiveInstitutional) {
        object[] results = this.Invoke("GetLatestNewsAndEvents", new object[] {
                    date,
                    receiveInstitutional});
        return ((News_Event[])(results[0]));
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vinculacion.microsoft.com/")]
public partial class News_Event {
    
    private System.DateTime publication_dateField;
    
    private string titleField;
    
    private string noteField;
    
    /// <remarks/>
    public System.DateTime publication_date {
        get {
            return this.publication_dateField;
        }
        set {
            this.publication_dateField = value;
        }
    }
    
    /// <remarks/>
    public string title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    /// <remarks/>
    public string note {
        get {
            return this.noteField;
        }
        set {
            this.noteField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void SendBizSparkFormCompletedEventHandler(object sender, SendBizSparkFormCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SendBizSparkFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal SendBizSparkFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void GetDreamSparkKeyCompletedEventHandler(object sender, GetDreamSparkKeyCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetDreamSparkKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal GetDreamSparkKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void SendMsdnAAFormCompletedEventHandler(object sender, SendMsdnAAFormCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SendMsdnAAFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal SendMsdnAAFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void GetLatestNewsAndEventsCompletedEventHandler(object sender, GetLatestNewsAndEventsCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetLatestNewsAndEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal GetLatestNewsAndEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

#pragma warning restore 1591
