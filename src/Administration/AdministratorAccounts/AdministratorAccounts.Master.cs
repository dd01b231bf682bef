/*
 * Master page for the administrator accounts section; its load handler does nothing.
 */
using System;

namespace CallaDor.Administration.AdministratorAccounts
{
    public partial class AdministratorAccounts : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
