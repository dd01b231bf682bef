namespace CallaDor.Administration
{
    public partial class UploadFaculty
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;
        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
        protected global::System.Web.UI.WebControls.Image FAcultyLogo;
        protected global::System.Web.UI.WebControls.FileUpload txtFilePath;
        protected global::System.Web.UI.WebControls.Button btnUpload;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
