namespace CallaDor.Administration.Configuration {
    public partial class Configuration {
        protected global::System.Web.UI.WebControls.LoginName LoginName;

        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder configuration_content;
    }
}
