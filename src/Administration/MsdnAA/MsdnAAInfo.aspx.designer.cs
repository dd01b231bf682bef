namespace CallaDor.Administration.MsdnAA {
    public partial class MsdnAAInfo {
        protected global::System.Web.UI.WebControls.Image Image2;
    }
}
