/*
 * Server error page for administrators; any visitor who is not signed in is redirected to the
 * administration login page instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration {
    public partial class ServerError : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            if (!(User.Identity.IsAuthenticated)) {
                Response.Redirect("/Administration/Login.aspx");
            }
        }
    }
}
