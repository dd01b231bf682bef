namespace CallaDor.Entrepeneurs
{
    public partial class Entrepeneurs
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder entrepeneurs_content;
    }
}
