/*
 * Builds the home page from three parts: the stored page body, the institution logo, and two lists
 * of at most five newest items exposed through the public fields. Before listing, it asks
 * WebServiceVinculacion for Microsoft news and events newer than the latest one already stored,
 * and saves each returned item. As a result the local table grows across visits. A network failure
 * only fills the error label, and the page still renders what is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CallaDor.App_Data;
using System.Net;

namespace CallaDor
{
    public partial class Home : System.Web.UI.Page
    {
        public List<App_Data.Microsoft_News_Event> microsoftNewsEvents;
        public List<App_Data.Institution_News_Event> institutionNewsEvents;

        protected void Page_Load(object sender, EventArgs e)
        {
            var entities = new App_Data.CallaDorEntities();

            // Load institution's home page specific data
            var homeContent = entities.Contents.Single(m => m.source == this.Request.Path);
            main_content_area.InnerHtml = homeContent.content1;

            // Get Logo
            if (entities.Logo_Filename.Count() > 0)
            {
                var row = entities.Logo_Filename.First();
                institution.ImageUrl = "~/Content/Images/" + row.filename;
            }

            // Get Microsoft's news & events
            var webservice = new WebServiceVinculacion();
            DateTime lastPublishDate;

            if (entities.Microsoft_News_Event.Count() != 0)
            {
                lastPublishDate = entities.Microsoft_News_Event.OrderByDescending(m => m.publication_date).First().publication_date;
            }
            else
            {
                // With nothing stored, a date a hundred years back asks the service for everything
                // it has.
                lastPublishDate = DateTime.Now.AddYears(-100);
            }

            // First throws if News_Event_Configuration is empty; receive_institutional is passed
            // to the service as a filter.
            bool institutional_filter = entities.News_Event_Configuration.First().receive_institutional;
            try
            {
                News_Event[] news_events = webservice.GetLatestNewsAndEvents(lastPublishDate, institutional_filter);

                foreach (News_Event entry in news_events)
                {
                    var insert = new Microsoft_News_Event();
                    insert.publication_date = entry.publication_date;
                    insert.title = entry.title;
                    insert.note = entry.note;
                    entities.Microsoft_News_Event.AddObject(insert);
                    // Saving inside the loop commits each item separately, so items saved before a
                    // failure remain.
                    entities.SaveChanges();
                }

            }
            catch (WebException)
            {
                error_label.Text = "Error en la Comunicación con el Servidor: No fué posible recibir nuevas noticias de Microsoft. Intente nuevamente más tarde. Si el problema persiste, contacte al administrador del sitio en su institución.";
            }

            microsoftNewsEvents = entities.Microsoft_News_Event.OrderByDescending(m => m.publication_date).ToList();
            if (microsoftNewsEvents.Count > 5)
            {
                // Example: 8 stored items sorted newest first become items 0 to 4.
                microsoftNewsEvents = microsoftNewsEvents.GetRange(0, 5);
            }

            institutionNewsEvents = entities.Institution_News_Event.OrderByDescending(m => m.publication_date).ToList();
            if (institutionNewsEvents.Count > 5)
            {
                institutionNewsEvents = institutionNewsEvents.GetRange(0, 5);
            }
        }
    }
}
