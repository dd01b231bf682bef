<%@ WebService Language="C#" Class="DreamSparkService" %>
// Stand-in for the programme owner's DreamSparkService (its real service cannot be had here): it
// records the forms it is sent, serves the news of App_Data/news.xml and hands out no key.
using System;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;

public class News_Event
{
    public DateTime publication_date;
    public string title;
    public string note;
}

[WebService(Namespace = "http://vinculacion.microsoft.com/")]
public class DreamSparkService : WebService
{
    [WebMethod]
    public bool SendBizSparkForm(string company_name, string address, string city, string state, string postal_code,
        string contact_name, string contact_email, string contact_phone, string website_url, string additional_comments)
    {
        return Records.Add("bizspark.xml", new XElement("form",
            new XElement("company_name", company_name), new XElement("address", address), new XElement("city", city),
            new XElement("state", state), new XElement("postal_code", postal_code), new XElement("contact_name", contact_name),
            new XElement("contact_email", contact_email), new XElement("contact_phone", contact_phone),
            new XElement("website_url", website_url), new XElement("additional_comments", additional_comments)),
            "additional_comments");
    }

    [WebMethod]
    public bool SendMsdnAAForm(string institution_name, string address, string city, string state, string postal_code,
        string phone, string rfc, string campus_agreement_number, string administrator_name, string administrator_email,
        string number_of_students, string administrator_department)
    {
        return Records.Add("msdnaa.xml", new XElement("form",
            new XElement("institution_name", institution_name), new XElement("address", address), new XElement("city", city),
            new XElement("state", state), new XElement("postal_code", postal_code), new XElement("phone", phone),
            new XElement("rfc", rfc), new XElement("campus_agreement_number", campus_agreement_number),
            new XElement("administrator_name", administrator_name), new XElement("administrator_email", administrator_email),
            new XElement("number_of_students", number_of_students), new XElement("administrator_department", administrator_department)),
            "campus_agreement_number");
    }

    /// <summary>The items of news.xml published after date; without receiveInstitutional, only
    /// those not meant for institutions.</summary>
    [WebMethod]
    public News_Event[] GetLatestNewsAndEvents(DateTime date, bool receiveInstitutional)
    {
        return XDocument.Load(Records.PathOf("news.xml")).Root.Elements("item")
            .Where(i => (DateTime)i.Attribute("publication_date") > date && (receiveInstitutional || !(bool)i.Attribute("institutional")))
            .Select(i => new News_Event { publication_date = (DateTime)i.Attribute("publication_date"), title = (string)i.Element("title"), note = (string)i.Element("note") })
            .ToArray();
    }

    /// <summary>A licence-key server's stand-in: it refuses every request.</summary>
    [WebMethod]
    public string GetDreamSparkKey(string code)
    {
        return "Operación no autorizada";
    }
}
