namespace CallaDor.Administration.AdministratorAccounts
{
    public partial class AddAdmin
    {
        protected global::System.Web.UI.WebControls.Image Image4;

        protected global::System.Web.UI.WebControls.Label ErrorMessage;

        protected global::System.Web.UI.WebControls.TextBox Username;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator UsernameValidator;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

        protected global::System.Web.UI.WebControls.TextBox Password;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator PasswordValidator;

        protected global::System.Web.UI.WebControls.TextBox Retype_Password;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator Retype_Password_Validator;

        protected global::System.Web.UI.WebControls.TextBox Name;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator NameValidator;

        protected global::System.Web.UI.WebControls.TextBox Lastname;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator LastnameValidator;

        protected global::System.Web.UI.WebControls.TextBox Email;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator EmailValidator;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator EmailRegexValidator;

        protected global::System.Web.UI.WebControls.Button CreateButton;
    }
}
