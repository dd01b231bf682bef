using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Faculty
{
    public partial class FacultyConnection : System.Web.UI.Page
    {
        /// <summary>
        /// Single requires exactly one Content row whose source equals this page's path. No row or
        /// several rows throw. content1 is written as raw HTML.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Obtiene objeto de la base de datos con el modelo de Entity Framework
            CallaDor.App_Data.CallaDorEntities entities
                = new CallaDor.App_Data.CallaDorEntities();
            // Obtiene la ruta de la pagina
            String source = Request.Path;
            // Realiza un query en la base de datos
            CallaDor.App_Data.Content result = entities.Contents.Single(m => m.source == source);
            // Escribe dentro del contenedor
            main_content_area.InnerHtml = result.content1;
        }

        // Recuperar la Faculty Connection license
        protected void submit_id_Click(object sender, EventArgs e)
        {
            // Conexion a la base de datos
            CallaDor.App_Data.CallaDorEntities entities
                    = new CallaDor.App_Data.CallaDorEntities();
            // Verifica existencia del ID
            CallaDor.App_Data.Faculty faculty;
            // Fecha para comparar si esta o no activa la licencia de Faculty Connection
            DateTime dateComparer = DateTime.Now.AddYears(-1);
            // Comprueba si existe un registro con ese ID
            if (entities.Faculties.Count(m => m.local_id == id.Text 
                && m.creation_update_date > dateComparer) == 0)
            {
                // Falso
                fc_license.Text = "No está autorizado para solicitar una clave de Faculty Connection";
            }
            else
            {
                // Arroja el registro
                faculty = entities.Faculties.Single(m => m.local_id == id.Text);
                // Si la licencia fue solicitada hace menos de un año, se muestra la misma
                if (faculty.fc_key_id != null && faculty.Faculty_Key.redeem_date > dateComparer)
                {
                    // A key redeemed within the last year is shown again. For example, a key
                    // redeemed ten months ago is reused, while one redeemed thirteen months ago
                    // leads to a new request.
                    Response.Redirect("FacultyConnectionLicense.aspx?license=" + faculty.Faculty_Key.key);
                }
                else
                {
                    // Crea un objeto hacia el web service
                    WebServiceVinculacion vinculacion = new WebServiceVinculacion();
                    // Obtiene el ID de la institucion autorizada
                    CallaDor.App_Data.Institution_Code code = entities.Institution_Code.First();

                    // Verifica el estado en caso de no estar habilitada la comunicacion con el web service
                    if (code.authorization_state != true)
                    {
                        // Response.Redirect ends the request, so after a WebException the lines
                        // below never run.
                        try
                        {
                            // Accede a la informacion en el web service
                            if (vinculacion.AuthorizationState(code.code) == "Autorizada")
                            {
                                // Actualiza el registro mediante el modelo EF
                                code.authorization_state = true;
                                // Once true is stored, later requests skip the web service check,
                                // because it runs only while the state is not true.
                                entities.SaveChanges();
                            }
                        }
                        catch (System.Net.WebException)
                        {
                            // En caso de error, despliega mensaje
                            Response.Redirect("/ServerError.aspx");
                        }
                    }

                    // A null or false state leaves fc_license unchanged, so the page shows no
                    // message in that case.
                    if (code.authorization_state == true)
                    {
                        // Crea variable para almacenar license key
                        String license = "";

                        // Verifica si la institucion esta autorizada para solicitar claves web service
                        try
                        {
                            // Peticion al servicio web para obtener la licencia de Faculty Connection
                            license = vinculacion.GetFacultyKey(code.code);
                        }
                        catch (System.Net.WebException)
                        {
                            // En caso de error, despliega mensaje
                            Response.Redirect("/ServerError.aspx");
                        }

                        // The service answers with a key or one of these two fixed strings. Any
                        // other text is stored as a key.
                        if (license == "No hay claves disponibles")
                        {
                            // En caso de no tener claves disponibles
                            fc_license.Text = "No hay claves de Faculty Connection disponibles en este momento";
                        }
                        else if (license == "Operación no autorizada")
                        {
                            // En caso de no estar autorizado para acceder al web service
                            fc_license.Text = "Su institución no está autorizada para solicitar claves de Faculty Connection";
                        }
                        else
                        {
                            // Crea un objeto
                            CallaDor.App_Data.Faculty_Key fcKey
                                = new CallaDor.App_Data.Faculty_Key();
                            
                            // Guarda el registro en la base de datos
                            fcKey.key = license;
                            // The redeem date starts the one-year window checked above for reuse.
                            fcKey.redeem_date = DateTime.Now;
                            entities.Faculty_Key.AddObject(fcKey);
                            // The key row is saved before fcKey.id is read, so it exists before
                            // the faculty row refers to it.
                            entities.SaveChanges();

                            // Envia objeto a tabla faculty
                            faculty.fc_key_id = fcKey.id;
                            // This second save links the faculty to the key; without it the key
                            // would be requested again on the next visit.
                            entities.SaveChanges();
                            
                            // Envia a la pagina final
                            Response.Redirect("FacultyConnectionLicense.aspx?license=" + license);
                        }
                    }
                }
            }
        }
    }
}
