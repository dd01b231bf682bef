/*
 * Displays the license value from the query string, HTML-encoded so it shows as text rather than
 * markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Students
{
    public partial class DreamSparkLicense : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ds_license.Text = HttpUtility.HtmlEncode(Request.QueryString["license"]);
        }
    }
}
