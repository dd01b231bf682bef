namespace CallaDor.GraduatesAndCareers
{
    public partial class GraduatesAndCareers
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder graduates_careers_content;
    }
}
