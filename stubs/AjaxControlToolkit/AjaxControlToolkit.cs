// Stand-in for the AJAX Control Toolkit, which no package registry here serves. It holds only the
// two controls the pages use: ToolkitScriptManager is the plain ScriptManager, and the HTML Editor
// is a plain text area whose Content keeps what the user typed across the post-back.
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : System.Web.UI.ScriptManager
    {
    }
}

namespace AjaxControlToolkit.HTMLEditor
{
    public class Editor : TextBox
    {
        public Editor()
        {
            TextMode = TextBoxMode.MultiLine;
        }

        public string Content
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
