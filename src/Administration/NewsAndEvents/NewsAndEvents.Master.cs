/*
 * Master page for the news and events section; its load handler is empty.
 */
using System;

namespace CallaDor.Administration.NewsAndEvents
{
    public partial class NewsAndEvents : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
