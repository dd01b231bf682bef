namespace CallaDor.Administration
{
    public partial class EditContent
    {
        protected global::System.Web.UI.WebControls.LoginName LoginName;

        protected global::System.Web.UI.WebControls.LoginStatus LoginStatus;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager;

        protected global::System.Web.UI.WebControls.Button save_changes;

        protected global::AjaxControlToolkit.HTMLEditor.Editor ContentEditor;
    }
}
