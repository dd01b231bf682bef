namespace CallaDor.Administration.Configuration
{
    public partial class Logo
    {
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.FileUpload upload_logo;
        protected global::System.Web.UI.WebControls.Button upload_button;
        protected global::System.Web.UI.WebControls.Label upload_status;
    }
}
