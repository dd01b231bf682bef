namespace CallaDor.Shared {
    public partial class Site {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.HtmlControls.HtmlForm main_form;

        protected global::System.Web.UI.WebControls.Image institution_logo;

        protected global::System.Web.UI.WebControls.Image microsoft_logo;

        protected global::System.Web.UI.WebControls.HyperLink edit_url;

        protected global::System.Web.UI.WebControls.Image edit_icon;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder main_content;
    }
}
