namespace CallaDor.Faculty
{
    public partial class FacultyConnectionLicense
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Label fc_license;
    }
}
