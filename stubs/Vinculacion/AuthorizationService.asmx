<%@ WebService Language="C#" Class="AuthorizationService" %>
// Stand-in for the programme owner's AuthorizationService (its real service cannot be had here): it
// records activation requests, never authorizes an institution and hands out no key.
using System.Web.Services;
using System.Xml.Linq;

[WebService(Namespace = "http://vinculacion.microsoft.com/")]
public class AuthorizationService : WebService
{
    [WebMethod]
    public bool RequestSiteAuthorization(string code, string institution_name, string address, string city, string state,
        int postal_code, string contact_name, string contact_email, string contact_phone)
    {
        return Records.Add("requests.xml", new XElement("request",
            new XElement("code", code), new XElement("institution_name", institution_name), new XElement("address", address),
            new XElement("city", city), new XElement("state", state), new XElement("postal_code", postal_code),
            new XElement("contact_name", contact_name), new XElement("contact_email", contact_email),
            new XElement("contact_phone", contact_phone)));
    }

    /// <summary>"Pendiente" for a code with a recorded request, else "Rechazada"; the stand-in
    /// never answers "Autorizada", so the owner's check stays in force.</summary>
    [WebMethod]
    public string AuthorizationState(string code)
    {
        return Records.Has("requests.xml", "code", code) ? "Pendiente" : "Rechazada";
    }

    /// <summary>A licence-key server's stand-in: it refuses every request.</summary>
    [WebMethod]
    public string GetFacultyKey(string code)
    {
        return "Operación no autorizada";
    }
}
