namespace CallaDor.NewsAndEvents
{
    public partial class Microsoft
    {
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
