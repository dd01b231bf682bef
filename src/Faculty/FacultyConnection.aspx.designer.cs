namespace CallaDor.Faculty
{
    public partial class FacultyConnection
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
        protected global::System.Web.UI.WebControls.TextBox id;
        protected global::System.Web.UI.WebControls.Button submit_id;
        protected global::System.Web.UI.WebControls.Label fc_license;
    }
}
