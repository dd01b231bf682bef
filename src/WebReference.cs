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
[System.Web.Services.WebServiceBindingAttribute(Name="AuthorizationServiceSoap", Namespace="http://vinculacion.microsoft.com/")]
public partial class AuthorizationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback RequestSiteAuthorizationOperationCompleted;
    
    private System.Threading.SendOrPostCallback AuthorizationStateOperationCompleted;
    
    private System.Threading.SendOrPostCallback GetFacultyKeyOperationCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event RequestSiteAuthorizationCompletedEventHandler RequestSiteAuthorizationCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event AuthorizationStateCompletedEventHandler AuthorizationStateCompleted;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public event GetFacultyKeyCompletedEventHandler GetFacultyKeyCompleted;
    
    /// <remarks/>
    public AuthorizationService() {
        this.Url = System.Configuration.ConfigurationManager.AppSettings["AuthorizationService"];
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/RequestSiteAuthorization", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool RequestSiteAuthorization(string code, string institution_name, string address, string city, string state, int postal_code, string contact_name, string contact_email, string contact_phone) {
        object[] results = this.Invoke("RequestSiteAuthorization", new object[] {
                    code,
                    institution_name,
                    address,
                    city,
                    state,
                    postal_code,
                    contact_name,
                    contact_email,
                    contact_phone});
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/AuthorizationState", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string AuthorizationState(string code) {
        object[] results = this.Invoke("AuthorizationState", new object[] {
                    code});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vinculacion.microsoft.com/GetFacultyKey", RequestNamespace="http://vinculacion.microsoft.com/", ResponseNamespace="http://vinculacion.microsoft.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetFacultyKey(string code) {
        object[] results = this.Invoke("GetFacultyKey", new object[] {
                    code});
        return ((string)(results[0]));
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void RequestSiteAuthorizationCompletedEventHandler(object sender, RequestSiteAuthorizationCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class RequestSiteAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal RequestSiteAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void AuthorizationStateCompletedEventHandler(object sender, AuthorizationStateCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AuthorizationStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal AuthorizationStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
public delegate void GetFacultyKeyCompletedEventHandler(object sender, GetFacultyKeyCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetFacultyKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    private object[] results;
    
    internal GetFacultyKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
}

#pragma warning restore 1591
