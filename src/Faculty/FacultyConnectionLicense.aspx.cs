/*
 * Shows the license value taken from the query string, HTML-encoded so it renders as literal text,
 * not markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Faculty
{
    public partial class FacultyConnectionLicense : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fc_license.Text = HttpUtility.HtmlEncode(Request.QueryString["license"]);
        }
    }
}
