namespace CallaDor.Benefits
{
    public partial class Benefits
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder benefits_content;
    }
}
