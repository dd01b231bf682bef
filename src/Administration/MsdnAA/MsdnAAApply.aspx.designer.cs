namespace CallaDor.Administration.MsdnAA
{
    public partial class MsdnAAApply
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel Panel;
        protected global::System.Web.UI.WebControls.Image Image1;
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
        protected global::System.Web.UI.WebControls.TextBox phone;
        protected global::System.Web.UI.WebControls.TextBox rfc;
        protected global::System.Web.UI.WebControls.TextBox campus_agreement_number;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator phone_validator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfc_validator;
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.TextBox administrator_name;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator administrator_name_validator;
        protected global::System.Web.UI.WebControls.TextBox administrator_email;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator administrator_email_validator;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator EmailRegexValidator;
        protected global::System.Web.UI.WebControls.TextBox number_of_students;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator number_of_students_validator;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator number_of_students_regex_validator;
        protected global::System.Web.UI.WebControls.TextBox administrator_department;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator administrator_department_validator;
        protected global::System.Web.UI.WebControls.Button SendForm;
        protected global::System.Web.UI.WebControls.Label success_label;
        protected global::System.Web.UI.WebControls.Label error_label;
        protected global::System.Web.UI.UpdateProgress PageUpdateProgress;
    }
}
