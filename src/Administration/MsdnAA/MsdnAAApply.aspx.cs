/*
 * Collects an institution's application form and submits it through WebServiceVinculacion, for
 * signed-in users only. Page_Load sends unauthenticated visitors to the login page before the
 * click handler can run. SendForm_Click clears both status labels and passes the twelve text box
 * values to SendMsdnAAForm. A true result shows a confirmation and empties every field. A false
 * result leaves the input in place and shows a retry message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;

namespace CallaDor.Administration.MsdnAA
{
    public partial class MsdnAAApply : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                // Response.Redirect with one argument ends the response, so nothing after it runs
                // for this request.
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        protected void SendForm_Click(object sender, EventArgs e)
        {
            success_label.Text = "";
            error_label.Text = "";

            var webService = new WebServiceVinculacion();
            // Stays false unless the service call returns true, so any failure that does not
            // redirect ends in the error branch.
            bool status = false;

            try
            {
                status = webService.SendMsdnAAForm(
                    institution_name.Text,
                    address.Text,
                    city.Text,
                    state.Text,
                    postal_code.Text,
                    phone.Text,
                    rfc.Text,
                    campus_agreement_number.Text,
                    administrator_name.Text,
                    administrator_email.Text,
                    number_of_students.Text,
                    administrator_department.Text
                );
            } catch (WebException)
            {
                Response.Redirect("/Administration/ServerError.aspx");
            }

            if (status)
            {
                success_label.Text = "La forma fué enviada con éxito. Revisaremos la información que proporcionó y nos pondremos en contacto lo antes posible.";
                institution_name.Text = "";
                address.Text = "";
                city.Text = "";
                state.Text = "";
                postal_code.Text = "";
                phone.Text = "";
                rfc.Text = "";
                campus_agreement_number.Text = "";
                administrator_name.Text = "";
                administrator_email.Text = "";
                number_of_students.Text = "";
                administrator_department.Text = "";
            }
            else
            {
                error_label.Text = "Error en el envío de la forma. Intente nuevamente más tarde.";
            }
        }
    }
}
