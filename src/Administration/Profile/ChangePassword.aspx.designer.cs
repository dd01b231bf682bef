namespace CallaDor.Administration.Profile
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.TextBox NewPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
        protected global::System.Web.UI.WebControls.TextBox Retype_NewPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator7;
        protected global::System.Web.UI.WebControls.Button ChangePassword_Button;
        protected global::System.Web.UI.WebControls.Label success_label;
        protected global::System.Web.UI.WebControls.Label error_label;
    }
}
