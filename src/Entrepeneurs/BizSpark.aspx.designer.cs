namespace CallaDor.Entrepeneurs
{
    public partial class BizSpark
    {
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
    }
}
