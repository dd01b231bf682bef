/*
 * Shows the stored HTML for this page's path and, when a student ID is submitted, hands out a
 * DreamSpark key. The ID must match a Student row updated within the last year; a linked key
 * redeemed within that year is shown again, otherwise the institution's authorization is confirmed
 * with the web service (and saved once granted) and a new key is fetched, saved, linked to the
 * student and shown on the license page. A WebException from the service sends the user to the
 * server error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services.Protocols;

namespace CallaDor.Students
{
    public partial class DreamSpark : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var database = new App_Data.CallaDorEntities();
            string source = Request.Path;
            App_Data.Content institution_info = database.Contents.Single(m => m.source == source);
            main_content_area.InnerHtml = institution_info.content1;
        }
        protected void submit_id_Click(object sender, EventArgs e)
        {
            var database = new App_Data.CallaDorEntities();
            // One year before now; a record updated 11 months ago passes the test, one updated 13
            // months ago does not.
            var dateComparer = System.DateTime.Now.AddYears(-1);

            if (database.Students.Count(m => m.local_id == this.id.Text && m.creation_update_date > dateComparer) == 0)
            {
                ds_license.Text = "No está autorizado para solicitar una clave de DreamSpark";
            }
            else
            {
                App_Data.Student student = database.Students.Single(m => m.local_id == this.id.Text);
                // The null check comes first, so the lazily loaded DreamSpark_Key is read only
                // when a key is linked.
                if (student.ds_key_id != null && student.DreamSpark_Key.redeem_date > dateComparer)
                {
                    // Response.Redirect ends the request here, so no second key is requested.
                    Response.Redirect(String.Format("DreamSparkLicense.aspx?license={0}", student.DreamSpark_Key.key));
                }

                WebServiceVinculacion webService = new WebServiceVinculacion();

                App_Data.Institution_Code our_institution = database.Institution_Code.First();
                // authorization_state is nullable: null != true and false != true are both true,
                // so the service is asked until it answers Autorizada.
                if (our_institution.authorization_state != true)
                {
                    try
                    {
                        if (webService.AuthorizationState(our_institution.code) == "Autorizada")
                        {
                            our_institution.authorization_state = true;
                            database.SaveChanges();
                        }
                    }
                    catch (System.Net.WebException)
                    {
                        Response.Redirect("/ServerError.aspx");
                    }
                }
                if (our_institution.authorization_state == true)
                {
                    String ds_key;
                    try
                    {
                        ds_key = webService.GetDreamSparkKey(our_institution.code);
                    }
                    catch (System.Net.WebException)
                    {
                        // Satisfies C#'s definite-assignment rule; the redirect ends the request
                        // before ds_key is used.
                        ds_key = "";
                        Response.Redirect("/ServerError.aspx");
                    }

                    if (ds_key == "No hay claves disponibles")
                    {
                        ds_license.Text = "No hay claves de DreamSpark disponibles en este momento";
                    }
                    else if (ds_key == "Operación no autorizada")
                    {
                        ds_license.Text = "Su institución no está autorizada para solicitar claves de DreamSpark";
                    }
                    else
                    {
                        var ds_key_entry = new App_Data.DreamSpark_Key();
                        ds_key_entry.key = ds_key;
                        ds_key_entry.redeem_date = System.DateTime.Now;

                        database.DreamSpark_Key.AddObject(ds_key_entry);
                        // Saved first so the new row's id, read below, can be stored in
                        // student.ds_key_id; the second save writes that link.
                        database.SaveChanges();

                        student.ds_key_id = ds_key_entry.id;
                        database.SaveChanges();

                        Response.Redirect(String.Format("DreamSparkLicense.aspx?license={0}", ds_key));
                    }
                }
            }
        }
    }
}
