namespace CallaDor.Administration.Shared
{
    public partial class Administration
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm main_form;
        protected global::System.Web.UI.WebControls.Image institution_logo;
        protected global::System.Web.UI.WebControls.Image microsoft_logo;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder main_content;
    }
}
