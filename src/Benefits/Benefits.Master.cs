/*
 * Master page providing the benefits_content placeholder; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CallaDor.App_Data;

namespace CallaDor.Benefits
{
    public partial class Benefits : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
