namespace CallaDor.Students
{
    public partial class DreamSparkLicense
    {
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label ds_license;
    }
}
