using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.Configuration
{
    public partial class Activation : System.Web.UI.Page
    {
        // Revisa identificacion del usuario
        protected void Page_Load(object sender, EventArgs e)
        {
            // Verifica identificacion
            if (!this.User.Identity.IsAuthenticated)
            {
                // Redirecciona a login
                Response.Redirect("/Administration/Login.aspx");
            }
            else
            {
                // En caso de estar autenticado
                // Conexion con la base de datos
                CallaDor.App_Data.CallaDorEntities entities
                    = new CallaDor.App_Data.CallaDorEntities();
                // Obtiene el registro del codigo de institucion
                CallaDor.App_Data.Institution_Code institutionCode = entities.Institution_Code.First();

                // Verifica si ya se ha realizado una peticion de activacion
                if (institutionCode.authorization_state != null)
                {
                    // Si existe registro, enviar a pantalla de activacion pendiente
                    Response.Redirect("/Administration/Configuration/ActivationStatus.aspx");
                }
            }
        }

        // Envio de solicitud de activacion
        protected void send_activation_form_Click(object sender, EventArgs e)
        {
            // Conexion con la base de datos
            CallaDor.App_Data.CallaDorEntities entities
                    = new CallaDor.App_Data.CallaDorEntities();
            // Obtiene el registro del codigo de institucion
            CallaDor.App_Data.Institution_Code institutionCode = entities.Institution_Code.First();
            // Conexion con el servicio web
            WebServiceVinculacion vinculacion = new WebServiceVinculacion();
            // Envia la solicitud y verifica el resultado
            bool response = vinculacion.RequestSiteAuthorization(institutionCode.code,
                institution_name.Text,
                address.Text,
                city.Text,
                state.Text,
                Convert.ToInt32(postal_code.Text),
                contact_name.Text,
                contact_email.Text,
                contact_phone.Text);
            // En caso de no existir error al enviar los datos
            if (response)
            {
                // Actualiza la informacion en la tabla
                institutionCode.authorization_state = false;
                // The request is marked by false rather than left null, because Page_Load
                // redirects on any non-null state. False means pending; FacultyConnection treats
                // only true as authorized. The change is saved before Response.Redirect, which
                // ends the request, so nothing after the redirect runs.
                entities.SaveChanges();
                // Envia a la pantalla de pedido pendiente
                Response.Redirect("/Administration/Configuration/ActivationStatus.aspx");
            }
            else
            {
                // Existe un error
                vinculacion.AuthorizationState(institutionCode.code);
                // Muestra mensaje en la pagina
                error_label.Text = "Error en el envío de la aplicación. Intente nuevamente.";
            }
        }
    }
}
