namespace CallaDor.Benefits
{
    public partial class MsdnAA
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
    }
}
