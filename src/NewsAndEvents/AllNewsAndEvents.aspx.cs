/*
 * Builds a combined news page from the newest five Microsoft items and the newest five institution
 * items. Before that, it pulls newer Microsoft items from the linking web service into the local
 * database. The newest stored publication date is passed to the service as the starting point. If
 * the service cannot be reached, an error label is shown and the page renders from stored items.
 * The two public lists are filled for the markup to render.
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
    public partial class AllNewsAndEvents : System.Web.UI.Page
    {
        public List<Microsoft_News_Event> microsoftNewsEvents;
        public List<Institution_News_Event> institutionNewsEvents;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Load institution's logo
            var entities = new CallaDorEntities();
            // With no logo row, the image keeps whatever URL the markup gives it.
            if (entities.Logo_Filename.Count() > 0)
            {
                Logo_Filename logo = entities.Logo_Filename.First();
                institution.ImageUrl = "~/Content/Images/" + logo.filename;
            }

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
                // With nothing stored, a date a hundred years back serves as the starting point
                // for the download.
                initialDate = DateTime.Now.AddYears(-100);
            }
            // First() throws if no configuration row exists. The flag is passed straight to the
            // service.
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
                    // Saving inside the loop commits each item on its own, so items saved before a
                    // failure stay stored.
                    entities.SaveChanges();
                }
            }
            catch(System.Net.WebException)
            {
                // Only WebException is caught here.
                error_label.Text = "Error en la Comunicación con el Servidor: No fué posible recibir nuevas noticias de Microsoft. Intente nuevamente más tarde. Si el problema persiste, contacte al administrador del sitio en su institución.";
            }

            // Load latest main content
            microsoftNewsEvents = entities.Microsoft_News_Event.OrderByDescending(m => m.publication_date).ToList();
            // The whole table is read and then trimmed. For example, 8 items become GetRange(0,
            // 5), the newest five, while 3 items are kept as they are.
            if (microsoftNewsEvents.Count > 5)
            {
                microsoftNewsEvents = microsoftNewsEvents.GetRange(0, 5);
            }

            // Load secondary content
            institutionNewsEvents = entities.Institution_News_Event.OrderByDescending(m => m.publication_date).ToList();
            // Trimmed the same way as the Microsoft list.
            if (institutionNewsEvents.Count > 5)
            {
                institutionNewsEvents = institutionNewsEvents.GetRange(0, 5);
            }    
        }
    }
}
