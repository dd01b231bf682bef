namespace CallaDor.Administration.MsdnAA
{
    public partial class MsdnAA
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;
        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder msdn_aa_content;
    }
}
