namespace CallaDor
{
    public partial class Home
    {
        protected global::System.Web.UI.WebControls.Image img1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
        protected global::System.Web.UI.WebControls.Image Image12;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Image Image3;
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.Image Image5;
        protected global::System.Web.UI.WebControls.Image Image6;
        protected global::System.Web.UI.WebControls.Image Image13;
        protected global::System.Web.UI.WebControls.Image Image11;
        protected global::System.Web.UI.WebControls.Image microsoft;
        protected global::System.Web.UI.WebControls.Image Image10;
        protected global::System.Web.UI.WebControls.HyperLink edit_url;
        protected global::System.Web.UI.WebControls.Image edit_icon;
        protected global::System.Web.UI.WebControls.Image Image7;
        protected global::System.Web.UI.WebControls.Label error_label;
        protected global::System.Web.UI.WebControls.Image institution;
        protected global::System.Web.UI.WebControls.Image Image9;
        protected global::System.Web.UI.WebControls.Image Image8;
    }
}
