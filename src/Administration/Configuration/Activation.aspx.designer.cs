namespace CallaDor.Administration.Configuration
{
    public partial class Activation
    {
        protected global::System.Web.UI.WebControls.TextBox institution_name;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator institution_name_validator;
        protected global::System.Web.UI.WebControls.TextBox address;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator address_validator;
        protected global::System.Web.UI.WebControls.TextBox city;
        protected global::System.Web.UI.WebControls.TextBox state;
        protected global::System.Web.UI.WebControls.TextBox postal_code;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator city_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator state_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator postal_code_validator;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator;
        protected global::System.Web.UI.WebControls.TextBox contact_name;
        protected global::System.Web.UI.WebControls.TextBox contact_email;
        protected global::System.Web.UI.WebControls.TextBox contact_phone;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_name_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_email_validator;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator EmailRegexValidator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_phone_validator;
        protected global::System.Web.UI.WebControls.Button send_activation_form;
        protected global::System.Web.UI.WebControls.Label error_label;
    }
}
