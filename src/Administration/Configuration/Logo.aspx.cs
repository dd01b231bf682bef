using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

// Modulo encargado de manejar el logotipo enviado por la institucion
namespace CallaDor.Administration.Configuration
{
    public partial class Logo : System.Web.UI.Page
    {
        // Verifica identificacion de usuario
        protected void Page_Load(object sender, EventArgs e)
        {
            // Verifica identificacion de usuario
            if (!this.User.Identity.IsAuthenticated)
            {
                // Pagina login
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        // Se sube el archivo al servidor
        protected void upload_button_Click(object sender, EventArgs e)
        {
            // Si el archivo existe
            if (upload_logo.HasFile)
            {
                // Maneja excepciones
                try
                {
                    // Obtiene la extension del archivo
                    String FileExtension = Path.GetExtension(upload_logo.FileName).ToLower();
                    // Si el archivo coincide con las extensiones mencionadas       
                    if (FileExtension == ".gif" || FileExtension == ".jpg" 
                        || FileExtension == ".jpeg" || FileExtension == ".png")
                    {
                        // Almacena en nombre de la imagen
                        String filename = Path.GetFileName(upload_logo.FileName);
                        // Guarda la imagen en la carpeta del servidor designada
                        upload_logo.SaveAs(Server.MapPath("~/Content/Images/") + filename);

                        // Objeto en el modelo entity framework
                        CallaDor.App_Data.CallaDorEntities entities
                            = new CallaDor.App_Data.CallaDorEntities();
                        // Objeto para manejar el nombre del archivo
                        CallaDor.App_Data.Logo_Filename logo;
                        // Obtiene el primer elemento
                        if (entities.Logo_Filename.Count() > 0)
                        {
                            // Only the first row is used, so the table holds a single logo name.
                            // The new file is already saved, so the old one is deleted only when
                            // the names differ, ignoring case. Otherwise a re-upload of "Logo.PNG"
                            // over "logo.png" would delete the image just stored.
                            logo = entities.Logo_Filename.First();
                            // Elimina la imagen anterior del servidor, si no es la que se acaba de guardar
                            if (!String.Equals(logo.filename, filename, StringComparison.OrdinalIgnoreCase))
                                File.Delete(Server.MapPath("~/Content/Images/") + logo.filename);
                            // Actualiza el registro en la base de datos
                            logo.filename = filename;
                        }
                        else
                        {
                            // Crea uno nuevo
                            logo = new CallaDor.App_Data.Logo_Filename();
                            // On the first upload the table is empty, so a new row is created
                            // instead of updating one.
                            logo.filename = filename;
                            // The new row and the updated one are both persisted by the single
                            // SaveChanges that follows.
                            entities.Logo_Filename.AddObject(logo);
                        }
                        // Guarda los cambios
                        entities.SaveChanges();
                        // Actualiza la pagina
                        Response.Redirect("/Administration/Configuration/Logo.aspx");
                    }
                    else
                        // No acepta esa extension
                        upload_status.Text = "No se aceptan archivos con la extensión " + FileExtension;
                }
                catch (Exception)
                {
                    // Muestra mensaje en caso de error
                    upload_status.Text = "Error: El logotipo no fué actualizado.";
                }
            }
        }
    }
}
