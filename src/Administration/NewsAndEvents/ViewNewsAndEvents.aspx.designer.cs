namespace CallaDor.Administration.NewsAndEvents
{
    public partial class ViewNewsAndEvents
    {
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
