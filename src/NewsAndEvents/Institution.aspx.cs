/*
 * Loads news items for the institution listing and sends any request with no query string to page
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.NewsAndEvents {
    public partial class Institution : System.Web.UI.Page {
        public List<App_Data.Institution_News_Event> newsEvents;
        public int page;

        protected void Page_Load(object sender, EventArgs e) {
            if (Request.QueryString.Count == 0) {
                Response.Redirect("Institution.aspx?page=1");
            } else {
                // A missing page parameter gives 0 and a non-numeric one throws; the query below
                // loads every item newest first and does not use this number.
                page = Convert.ToInt32(Request.QueryString["page"]);

                App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();

                newsEvents = (from m in database.Institution_News_Event
                              orderby m.publication_date descending
                              select m).ToList();
            }
            
        }
    }
}
