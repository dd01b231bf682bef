/*
 * Fills the page body with stored HTML selected by the request path.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CallaDor.App_Data;

namespace CallaDor.Benefits
{
    public partial class MsdnAA : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Load matching content
            var entities = new CallaDorEntities();
            string source = this.Request.Path;
            // Single throws unless exactly one Content row has this path as its source.
            App_Data.Content result = entities.Contents.Single(m => m.source == source);
            // The stored HTML is inserted as is.
            main_content_area.InnerHtml = result.content1;
        }
    }
}
