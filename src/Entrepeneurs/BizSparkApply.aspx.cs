/*
 * Collects a company's application form and sends it through SendBizSparkForm, with no sign-in
 * check. The click handler clears both labels and sends the nine text box values plus the comments
 * text area. On success it shows a confirmation and empties every field. A false result keeps the
 * input and shows a retry message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;

namespace CallaDor.Entrepeneurs
{
    public partial class BizSparkApply : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void send_activation_form_Click(object sender, EventArgs e)
        {
            success_label.Text = "";
            error_label.Text = "";

            var webService = new WebServiceVinculacion();
            bool status = false;

            try
            {
                status = webService.SendBizSparkForm(
                    company_name.Text,
                    address.Text,
                    city.Text,
                    state.Text,
                    postal_code.Text,
                    contact_name.Text,
                    contact_email.Text,
                    contact_phone.Text,
                    website_url.Text,
                    additional_comments.InnerText
                );
            } catch (WebException)
            {
                // A network failure sends the visitor to the public server error page; the
                // redirect ends the response, so the status check below is not reached.
                Response.Redirect("/ServerError.aspx");
            }

            if (status)
            {
                success_label.Text = "La forma fué enviada con éxito. Revisaremos la información que proporcionó y nos pondremos en contacto lo antes posible.";
                company_name.Text = "";
                address.Text = "";
                city.Text = "";
                state.Text = "";
                postal_code.Text = "";
                contact_name.Text = "";
                contact_email.Text = "";
                contact_phone.Text = "";
                website_url.Text = "";
                // The comments box is an HTML text area, so it is cleared through InnerText.
                additional_comments.InnerText = "";
            }
            else
            {
                error_label.Text = "Error en el envío de la forma. Intente nuevamente más tarde.";
            }
        }
    }
}
