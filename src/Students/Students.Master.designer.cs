namespace CallaDor.Students
{
    public partial class Students
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder students_content;
    }
}
