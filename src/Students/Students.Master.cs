using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Students
{
    // vista master
    public partial class Students : System.Web.UI.MasterPage
    {
        // Principal
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
