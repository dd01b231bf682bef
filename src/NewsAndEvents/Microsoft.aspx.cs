/*
 * Serves the list of Microsoft news items after syncing newer ones from the linking web service,
 * in the same way as the combined news page. A request without any query string is redirected to
 * page 1. Otherwise, the requested page number and the full list, newest first, are exposed in
 * public fields for the markup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CallaDor.App_Data;

namespace CallaDor.NewsAndEvents
{
    public partial class Microsoft : System.Web.UI.Page
    {
        public List<Microsoft_News_Event> newsEvents;
        public int page;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect to first page if no value is set
            if (Request.QueryString.Count == 0)
            {
                // Only an empty query string triggers this. A query without "page" falls through,
                // and Convert.ToInt32 turns the null into 0.
                Response.Redirect("Microsoft.aspx?page=1");
            }
            else
            {
                var entities = new CallaDorEntities();

                // Download latest Microsoft News and Events
                WebServiceVinculacion webService = new WebServiceVinculacion();
                DateTime initialDate;
                if (entities.Microsoft_News_Event.Count() != 0)
                {
                    var microsoftNews = entities.Microsoft_News_Event
                        .OrderByDescending(m => m.publication_date)
                        .First();
                    initialDate = microsoftNews.publication_date;
                }
                else
                {
                    initialDate = DateTime.Now.AddYears(-100);
                }
                Boolean receiveInstitutional = entities.News_Event_Configuration.First().receive_institutional;
                try
                {
                    News_Event[] newsEventsBlock = webService.GetLatestNewsAndEvents(initialDate, receiveInstitutional);
                    foreach (var newsEvent in newsEventsBlock)
                    {
                        Microsoft_News_Event microsoftNewsEvent = new Microsoft_News_Event();
                        microsoftNewsEvent.publication_date = newsEvent.publication_date;
                        microsoftNewsEvent.title = newsEvent.title;
                        microsoftNewsEvent.note = newsEvent.note;
                        entities.Microsoft_News_Event.AddObject(microsoftNewsEvent);
                        entities.SaveChanges();    
                    }
                }
                catch(System.Net.WebException)
                {
                    // Redirect ends the response, so the page fields are never set on this path.
                    Response.Redirect("/ServerError.aspx");
                }

                // Get content page setting and prepare for serving
                page = Convert.ToInt32(Request.QueryString["page"]);
                // The whole table is loaded unsliced, and the page number is not applied here.
                newsEvents = entities.Microsoft_News_Event.OrderByDescending(m => m.publication_date).ToList();
            }
        }
    }
}
