/*
 * Checks that Home.aspx fetches the service's news and events, stores them in Microsoft_News_Event
 * only once and honours the receive_institutional setting.
 */
using Xunit;

namespace CallaDor.Tests;

[Collection("site")]
public class NewsServiceTests(ServedSite site)
{
    [Fact]
    public void HomeStoresTheServiceNewsOnceAndListsThem()
    {
        // Emptying the table and turning institutional news on makes the first visit fetch all
        // seven items.
        site.Sql("DELETE FROM Microsoft_News_Event; UPDATE News_Event_Configuration SET receive_institutional = 1;");
        var browser = site.Browser();
        string html = browser.Get("/Home.aspx");
        Assert.DoesNotContain("Error en la Comunicación", html);
        Assert.Contains("Resultados de Imagine Cup", html);
        Assert.Equal("7", site.Sql("SELECT count(*) FROM Microsoft_News_Event"));
        // A second visit must not store them again, so the count stays at 7.
        browser.Get("/Home.aspx");
        Assert.Equal("7", site.Sql("SELECT count(*) FROM Microsoft_News_Event"));
    }

    [Fact]
    public void WithoutInstitutionalNewsOnlyTheOthersAreAskedForAndStored()
    {
        site.Sql("DELETE FROM Microsoft_News_Event; UPDATE News_Event_Configuration SET receive_institutional = 0;");
        site.Browser().Get("/Home.aspx");
        // With the setting off, five items are stored and neither of the two institutional titles.
        Assert.Equal("5", site.Sql("SELECT count(*) FROM Microsoft_News_Event"));
        Assert.Equal("0", site.Sql("SELECT count(*) FROM Microsoft_News_Event WHERE title IN ('Taller para instituciones', 'Reunión de coordinadores')"));
        site.Sql("UPDATE News_Event_Configuration SET receive_institutional = 1;");
    }
}
