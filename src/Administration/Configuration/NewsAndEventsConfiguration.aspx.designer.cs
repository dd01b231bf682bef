namespace CallaDor.Administration.Configuration
{
    public partial class NewsAndEventsConfiguration
    {
        protected global::System.Web.UI.WebControls.RadioButtonList newsAndEvents_options;

        protected global::System.Web.UI.WebControls.Button save_changes;

        protected global::System.Web.UI.WebControls.Label message;
    }
}
