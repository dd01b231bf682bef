namespace CallaDor.Students
{
    public partial class DreamSpark
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;

        protected global::System.Web.UI.WebControls.TextBox id;

        protected global::System.Web.UI.WebControls.Button submit_id;

        protected global::System.Web.UI.WebControls.Label ds_license;
    }
}
