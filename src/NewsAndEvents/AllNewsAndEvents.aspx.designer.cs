namespace CallaDor.NewsAndEvents
{
    public partial class AllNewsAndEvents
    {
        protected global::System.Web.UI.WebControls.Image microsoft;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.Label error_label;
        protected global::System.Web.UI.WebControls.Image institution;
        protected global::System.Web.UI.WebControls.Image Image3;
        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
