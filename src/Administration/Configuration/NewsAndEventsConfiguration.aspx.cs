/*
 * Lets a signed-in administrator choose whether news and events include institutional items, kept
 * as receive_institutional on the first News_Event_Configuration row. On first load the flag
 * selects "All" (true) or "Global" (false) in the radio list. Saving writes only when the
 * selection differs from the stored flag.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.Configuration
{
    public partial class NewsAndEventsConfiguration : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else
            {
                // Runs only on first load, so a postback keeps the user's selection rather than
                // resetting it to the stored value.
                if (!IsPostBack)
                {
                    App_Data.CallaDorEntities ctx = new App_Data.CallaDorEntities();
                    // First() throws if the configuration table has no rows.
                    bool receive_institutional = ctx.News_Event_Configuration.First().receive_institutional;

                    if (receive_institutional) { newsAndEvents_options.SelectedValue = "All"; }
                    else { newsAndEvents_options.SelectedValue = "Global"; }
                }
            }

        }
        protected void save_changes_Click(object sender, EventArgs e)
        {
            App_Data.CallaDorEntities ctx = new App_Data.CallaDorEntities();

            App_Data.News_Event_Configuration configuration = ctx.News_Event_Configuration.First();

            // If the selection already matches the flag, nothing is saved, but the success message
            // still appears.
            if (configuration.receive_institutional && newsAndEvents_options.SelectedValue == "Global")
            {
                configuration.receive_institutional = false;
                ctx.SaveChanges();
            }
            else if (!configuration.receive_institutional && newsAndEvents_options.SelectedValue == "All")
            {
                configuration.receive_institutional = true;
                ctx.SaveChanges();
            }

            message.Text = "La configuración fué guardada con éxito.";
        }
    }
}
