/*
 * Shows the help and contact page body, loaded from the single Contents row whose source equals
 * the request path.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor
{
    public partial class Contact : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var entities = new App_Data.CallaDorEntities();

            // Load Help & Contact page's specific data
            var helpcontactContent = entities.Contents.Single(m => m.source == this.Request.Path);
            // The stored text is inserted as markup, not encoded.
            main_content_area.InnerHtml = helpcontactContent.content1;
        }
    }
}
