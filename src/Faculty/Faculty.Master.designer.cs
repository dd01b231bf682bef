namespace CallaDor.Faculty
{
    public partial class Faculty
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder faculty_content;
    }
}
