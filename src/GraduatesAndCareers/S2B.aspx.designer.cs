namespace CallaDor.GraduatesAndCareers {
    public partial class S2B {
        protected global::System.Web.UI.WebControls.Image Image1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl main_content_area;
    }
}
