namespace CallaDor.Administration.AdministratorAccounts
{
    public partial class Accounts
    {
        protected global::System.Web.UI.WebControls.Image Image4;

        protected global::System.Web.UI.WebControls.GridView administrators_grid;

        protected global::System.Web.UI.WebControls.EntityDataSource AdministratorsDataSource;
    }
}
