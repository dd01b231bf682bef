namespace CallaDor.Administration.Profile
{
    public partial class Profile
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;
        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder profile_content;
    }
}
