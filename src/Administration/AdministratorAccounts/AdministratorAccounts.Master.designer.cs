namespace CallaDor.Administration.AdministratorAccounts
{
    public partial class AdministratorAccounts
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;
        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder admin_accounts_content;
    }
}
