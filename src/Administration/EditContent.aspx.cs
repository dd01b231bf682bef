/*
 * Lets a signed-in user edit the HTML of the Content row whose source equals the edit query value,
 * then returns to that path after saving.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration
{
    public partial class EditContent : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else
            {
                // Filled only on the first request, so on postback the editor keeps the user's
                // edits for save_changes_Click.
                if (! IsPostBack)
                {
                    var database = new App_Data.CallaDorEntities();
                    string source = Request.QueryString["edit"];
                    // Single throws unless exactly one row has this source; save_changes_Click
                    // looks the row up again the same way.
                    App_Data.Content content = database.Contents.Single(m => m.source == source);
                    ContentEditor.Content = content.content1;
                }
            }
        }

        protected void save_changes_Click(object sender, EventArgs e)
        {
            var database = new App_Data.CallaDorEntities();
            string source = Request.QueryString["edit"];
            App_Data.Content content = database.Contents.Single(m => m.source == source);
            content.content1 = ContentEditor.Content;
            database.SaveChanges();
            Response.Redirect(source);
        }
    }
}
