namespace CallaDor
{
    public partial class Contact
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
    }
}
