namespace CallaDor.Administration {
    public partial class ServerError {
        protected global::System.Web.UI.WebControls.LoginName LoginName;

        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
    }
}
