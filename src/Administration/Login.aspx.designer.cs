namespace CallaDor.Administration {
    public partial class Login {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Image institution_logo;

        protected global::System.Web.UI.WebControls.Image microsoft_logo;

        protected global::System.Web.UI.WebControls.Login login_form;
    }
}
