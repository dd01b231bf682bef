/*
 * Code-behind for the MsdnAAInfo page; its load handler is empty, adding no server behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.MsdnAA {
    public partial class MsdnAAInfo : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {

        }
    }
}
