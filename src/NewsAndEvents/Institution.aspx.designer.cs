namespace CallaDor.NewsAndEvents {
    public partial class Institution {
        protected global::System.Web.UI.WebControls.Image Image4;

        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
