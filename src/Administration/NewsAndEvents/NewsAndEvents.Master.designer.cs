namespace CallaDor.Administration.NewsAndEvents
{
    public partial class NewsAndEvents
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;
        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder newsevents_content;
    }
}
