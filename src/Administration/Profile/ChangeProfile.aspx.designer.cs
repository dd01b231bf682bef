namespace CallaDor.Administration.Profile
{
    public partial class ChangeProfile
    {
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.TextBox Update_Name;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator4;
        protected global::System.Web.UI.WebControls.TextBox Update_Lastname;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator5;
        protected global::System.Web.UI.WebControls.TextBox Update_Email;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator6;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
        protected global::System.Web.UI.WebControls.Button Update_Button;
        protected global::System.Web.UI.WebControls.Label success_label;
        protected global::System.Web.UI.WebControls.Label error_label;
    }
}
