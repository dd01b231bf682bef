namespace CallaDor.Students
{
    public partial class ImagineCup
    {
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
    }
}
