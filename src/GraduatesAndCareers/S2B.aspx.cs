/*
 * Shows the stored HTML whose source column equals the request path; Single throws if no row or
 * several rows match that path.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.GraduatesAndCareers {
    public partial class S2B : Page {
        protected void Page_Load(object sender, EventArgs e) {
            App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();

            string source = Request.Path;

            var s2b = database.Contents.Single(m => m.source == source);

            main_content_area.InnerHtml = s2b.content1;
        }
    }
}
