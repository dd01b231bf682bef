namespace CallaDor.Administration.Profile
{
    public partial class ChangeUsername
    {
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.TextBox Update_Username;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        protected global::System.Web.UI.WebControls.Button Update_Button;
        protected global::System.Web.UI.WebControls.Label Update_ErrorMessage;
    }
}
