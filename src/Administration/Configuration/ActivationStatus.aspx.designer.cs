namespace CallaDor.Administration.Configuration
{
    public partial class ActivationStatus
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl actiation_message;
    }
}
