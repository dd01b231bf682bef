/*
 * Lets a signed-in user publish a news item. Loading the page sends anonymous visitors to the
 * login page. The publish button saves the title and the editor HTML with the current server time,
 * then redirects to the first page of the news list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.NewsAndEvents {
    public partial class PublishNewsAndEvents : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            if (!(User.Identity.IsAuthenticated)) {
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        protected void publicar_nota_Click(object sender, EventArgs e) {
            // Only an exactly empty editor blocks saving; the title is not checked here.
            if (Editor.Content == "") {
                editor_error.Text = "Escribe la noticia o evento en el editor de texto.";
            } else {
                App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();
                App_Data.Institution_News_Event noticia = new App_Data.Institution_News_Event();
                noticia.publication_date = DateTime.Now;
                noticia.title = title_textbox.Text;
                noticia.note = Editor.Content;
                database.Institution_News_Event.AddObject(noticia);
                database.SaveChanges();

                Response.Redirect("ViewNewsAndEvents.aspx?page=1");
            }
        }
    }
}
