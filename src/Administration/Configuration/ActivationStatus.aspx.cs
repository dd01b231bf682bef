/*
 * Shows a logged-in administrator the site's activation status and keeps the stored authorization
 * flag in step with the status reported by the linking web service. The stored value has three
 * states: null sends the user to the activation page, false marks a pending request and true marks
 * an authorized one. A rejected status also sends the user to the activation page. The flag is
 * written only when the reported status differs from it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CallaDor.App_Data;

namespace CallaDor.Administration.Configuration
{
    public partial class ActivationStatus : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Verify if user is logged in
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else
            {
                // Load dictionary
                CallaDorEntities entities = new CallaDorEntities();
                // First() throws if the table has no rows, and only the first institution record
                // is ever considered.
                Institution_Code institutionCode = entities.Institution_Code.First();

                // Redirect to Activation.aspx if authorization state is null
                if (institutionCode.authorization_state != null)
                {
                    // If has request web service to consult authorization state
                    WebServiceVinculacion webService = new WebServiceVinculacion();
                    // The service is called on every load that has a non-null flag. Its reply is
                    // matched against three literal strings, and any other reply leaves both the
                    // flag and the message unchanged.
                    string status = webService.AuthorizationState(institutionCode.code);

                    // Rejected Authorizacion
                    if (status == "Rechazada")
                    {
                        // Clearing the flag to null makes later loads go straight to the
                        // activation page without calling the service.
                        institutionCode.authorization_state = null;
                        // The save has to come before the redirect, because Redirect ends the
                        // response.
                        entities.SaveChanges();
                        Response.Redirect("/Administration/Configuration/Activation.aspx");
                    }
                    // Accepted Authorization
                    else if (status == "Autorizada")
                    {
                        // Update Authorization State if not already updated
                        if (institutionCode.authorization_state == false)
                        {
                            // Writing only when the flag is false avoids a database save on every
                            // load once the site is authorized.
                            institutionCode.authorization_state = true;
                            entities.SaveChanges();
                        }

                        actiation_message.InnerHtml = "Su sitio está atorizado para solicitar licencias de DreamSpark y Faculty Connection.";
                    }
                    // Holding Authorization
                    else if (status == "Pendiente")
                    {
                        // Update Authorization State if not previously updated
                        if (institutionCode.authorization_state == true)
                        {
                            // A pending reply moves a true flag back to false, so the stored flag
                            // follows the service in both directions.
                            institutionCode.authorization_state = false;
                            entities.SaveChanges();
                        }

                        actiation_message.InnerHtml = "Su petición no ha sido aceptada todavía, pero está siendo revisada.";
                    }
                }
                else
                {
                    Response.Redirect("/Administration/Configuration/Activation.aspx");
                }
            }
        }
    }
}
