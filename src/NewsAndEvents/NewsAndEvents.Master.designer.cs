namespace CallaDor.NewsAndEvents
{
    public partial class NewsAndEvents
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder news_events_content;
    }
}
