/*
 * Master page for the profile section; its load handler is empty.
 */
using System;

namespace CallaDor.Administration.Profile
{
    public partial class Profile : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
