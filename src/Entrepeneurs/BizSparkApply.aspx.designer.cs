namespace CallaDor.Entrepeneurs
{
    public partial class BizSparkApply
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel Panel;
        protected global::System.Web.UI.WebControls.TextBox company_name;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator company_name_validator;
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
        protected global::System.Web.UI.WebControls.TextBox contact_phone;
        protected global::System.Web.UI.WebControls.TextBox contact_email;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_name_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_phone_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator contact_email_validator;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator EmailRegexValidator;
        protected global::System.Web.UI.WebControls.TextBox website_url;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator website_url_validator;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea additional_comments;
        protected global::System.Web.UI.WebControls.Button send_activation_form;
        protected global::System.Web.UI.WebControls.Label success_label;
        protected global::System.Web.UI.WebControls.Label error_label;
        protected global::System.Web.UI.UpdateProgress PageUpdateProgress;
    }
}
