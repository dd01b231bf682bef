/*
 * Forwards each call to one of two proxy objects and returns the proxy's answer unchanged. The
 * BizSpark and MSDN AA forms, DreamSpark keys and news go to dreamSparkService, while site
 * authorization, its state and faculty keys go to authorizationService. It adds no checks and
 * keeps no state beyond the two proxies, so empty or null arguments and any exception from a proxy
 * reach the caller as they are.
 */
using System;

/// <summary>
/// The one entry point the pages use for the programme owner's service: each call is handed to
/// the proxy that declares the operation (DreamSparkService in Reference.cs, AuthorizationService
/// in WebReference.cs).
/// </summary>
public class WebServiceVinculacion
{
    /// <summary>
    /// Each instance builds its own pair of proxies when it is constructed; nothing here shares
    /// them between instances.
    /// </summary>
    private DreamSparkService dreamSparkService = new DreamSparkService();
    private AuthorizationService authorizationService = new AuthorizationService();

    public bool SendBizSparkForm(string company_name, string address, string city, string state, string postal_code,
        string contact_name, string contact_email, string contact_phone, string website_url, string additional_comments)
    {
        return dreamSparkService.SendBizSparkForm(company_name, address, city, state, postal_code,
            contact_name, contact_email, contact_phone, website_url, additional_comments);
    }

    public string GetDreamSparkKey(string code)
    {
        return dreamSparkService.GetDreamSparkKey(code);
    }

    public bool SendMsdnAAForm(string institution_name, string address, string city, string state, string postal_code,
        string phone, string rfc, string campus_agreement_number, string administrator_name, string administrator_email,
        string number_of_students, string administrator_department)
    {
        return dreamSparkService.SendMsdnAAForm(institution_name, address, city, state, postal_code, phone, rfc,
            campus_agreement_number, administrator_name, administrator_email, number_of_students, administrator_department);
    }

    public News_Event[] GetLatestNewsAndEvents(DateTime date, bool receiveInstitutional)
    {
        return dreamSparkService.GetLatestNewsAndEvents(date, receiveInstitutional);
    }

    /// <summary>
    /// postal_code is an int for this call, unlike the string the two form methods pass, so the
    /// caller has to turn the form value into a number first.
    /// </summary>
    public bool RequestSiteAuthorization(string code, string institution_name, string address, string city, string state,
        int postal_code, string contact_name, string contact_email, string contact_phone)
    {
        return authorizationService.RequestSiteAuthorization(code, institution_name, address, city, state, postal_code,
            contact_name, contact_email, contact_phone);
    }

    public string AuthorizationState(string code)
    {
        return authorizationService.AuthorizationState(code);
    }

    public string GetFacultyKey(string code)
    {
        return authorizationService.GetFacultyKey(code);
    }
}
