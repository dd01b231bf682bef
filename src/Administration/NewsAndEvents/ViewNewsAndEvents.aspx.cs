/*
 * Sends unauthenticated users to login and a request with no query string to page 1; otherwise it
 * reads the page number and loads every news and event record, newest first, into public fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.NewsAndEvents
{
    public partial class ViewNewsAndEvents : System.Web.UI.Page
    {
        public List<CallaDor.App_Data.Institution_News_Event> newsEvents;
        public int page;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else if (Request.QueryString.Count == 0)
            {
                Response.Redirect("ViewNewsAndEvents.aspx?page=1");
            }
            else
            {
                // A query string without a page key gives 0 here, and non-numeric text throws
                // FormatException.
                page = Convert.ToInt32(Request.QueryString["page"]);
                CallaDor.App_Data.CallaDorEntities entities = new CallaDor.App_Data.CallaDorEntities();
                newsEvents = entities.Institution_News_Event.OrderByDescending(m => m.publication_date).ToList();
            }
        }
    }
}
