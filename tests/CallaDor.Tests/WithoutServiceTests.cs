/*
 * Runs against the fixture started without the stub service and checks that pages report the
 * communication error while stored news still shows.
 */
using Xunit;

namespace CallaDor.Tests;

[Collection("no service")]
public class WithoutServiceTests(SiteWithoutService site)
{
    [Fact]
    public void HomeShowsItsTextAndTheServiceError()
    {
        string html = site.Browser().Get("/");
        Assert.Contains("Bienvenido al sitio de la institución.", html);
        Assert.Contains("Error en la Comunicación con el Servidor", html);
    }

    [Fact]
    public void AllNewsShowsTheErrorAndTheStoredItems()
    {
        // Adds a stored item directly so it can appear although the service cannot be reached.
        site.Sql("INSERT INTO Microsoft_News_Event (publication_date, title, note) VALUES ('2026-01-05 10:00:00', 'Noticia guardada', 'nota');");
        string html = site.Browser().Get("/NewsAndEvents/AllNewsAndEvents.aspx");
        Assert.Contains("Error en la Comunicación con el Servidor", html);
        Assert.Contains("Noticia guardada", html);
    }

    [Fact]
    public void MicrosoftNewsGoesToTheErrorPage()
    {
        var browser = site.Browser();
        browser.Get("/NewsAndEvents/Microsoft.aspx?page=1");
        // Path reflects the redirect target.
        Assert.Equal("/ServerError.aspx", browser.Path);
    }
}
