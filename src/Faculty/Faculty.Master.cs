/*
 * Master page code-behind whose Page_Load handler is empty, so it adds no behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Faculty
{
    public partial class Faculty : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
