namespace CallaDor.Administration.NewsAndEvents {
    public partial class PublishNewsAndEvents {
        protected global::System.Web.UI.WebControls.TextBox title_textbox;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator TitleValidator;

        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;

        protected global::AjaxControlToolkit.HTMLEditor.Editor Editor;

        protected global::System.Web.UI.WebControls.Label editor_error;

        protected global::System.Web.UI.WebControls.Button publicar_nota;
    }
}
