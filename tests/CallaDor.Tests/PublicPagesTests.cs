/*
 * Checks the pages an anonymous visitor sees: the editable content pages, the logo in the masters,
 * the BizSpark form, the key requests, the license pages and the news lists. Each test opens new
 * browsers without signing in and prepares the rows it reads through SQL or ResetNews.
 */
using Xunit;

namespace CallaDor.Tests;

[Collection("site")]
public class PublicPagesTests(ServedSite site)
{
    /// <summary>
    /// Each page must show its seeded text and an EditContent link whose edit query is that page's
    /// own path.
    /// </summary>
    [Theory]
    [InlineData("/Contact.aspx", "Ayuda y contacto: escriba al administrador del sitio.")]
    [InlineData("/Benefits/MsdnAA.aspx", "Información de MSDN Academic Alliance.")]
    [InlineData("/Entrepeneurs/BizSpark.aspx", "Información de BizSpark para emprendedores.")]
    [InlineData("/GraduatesAndCareers/S2B.aspx", "Información de Students to Business.")]
    [InlineData("/Students/ImagineCup.aspx", "Información de Imagine Cup.")]
    [InlineData("/Faculty/FacultyConnection.aspx", "Información de Faculty Connection para docentes.")]
    [InlineData("/Students/DreamSpark.aspx", "Información de DreamSpark para estudiantes.")]
    public void ContentPageShowsItsOwnTextAndEditLink(string path, string text)
    {
        string html = site.Browser().Get(path);
        Assert.Contains(text, html);
        Assert.Contains("/Administration/EditContent.aspx?edit=" + path, html);
    }

    [Fact]
    public void MastersShowTheUploadedLogo()
    {
        // Only the row is inserted, with no image file, since the test checks just the path
        // written into the page.
        site.Sql("DELETE FROM Logo_Filename; INSERT INTO Logo_Filename (filename) VALUES ('escudo.png');");
        try
        {
            Assert.Contains("Content/Images/escudo.png", site.Browser().Get("/Contact.aspx"));
            Assert.Contains("Content/Images/escudo.png", site.Browser().Get("/Students/ImagineCup.aspx"));
        }
        finally { site.Sql("DELETE FROM Logo_Filename;"); }
    }

    /// <summary>
    /// additional_comments is empty yet the post succeeds, so that field is optional.
    /// </summary>
    private static readonly Dictionary<string, string> BizSparkForm = new()
    {
        ["company_name"] = "Empresa Uno", ["address"] = "Calle 1", ["city"] = "Monterrey", ["state"] = "NL", ["postal_code"] = "64000",
        ["contact_name"] = "Ana", ["contact_email"] = "ana@example.com", ["contact_phone"] = "8112345678", ["website_url"] = "http://example.com",
        ["additional_comments"] = "",
    };

    [Fact]
    public void BizSparkFormGoesToTheServiceAndIsEmptied()
    {
        var browser = site.Browser();
        browser.Get("/Entrepeneurs/BizSparkApply.aspx");
        string html = browser.Post("send_activation_form", BizSparkForm);
        Assert.Contains("La forma fué enviada con éxito.", html);
        Assert.DoesNotContain("Empresa Uno", html);
        Assert.Contains("Empresa Uno", File.ReadAllText(Path.Combine(site.Dir, "service", "App_Data", "bizspark.xml")));
    }

    [Fact]
    public void BizSparkFormWithAnEmptyRequiredFieldShowsTheError()
    {
        var browser = site.Browser();
        browser.Get("/Entrepeneurs/BizSparkApply.aspx");
        // new(BizSparkForm) copies the shared dictionary, so clearing website_url here does not
        // change it for the other test.
        string html = browser.Post("send_activation_form", new(BizSparkForm) { ["website_url"] = "" });
        Assert.Contains("Error en el envío de la forma.", html);
    }

    [Theory]
    [InlineData("/Faculty/FacultyConnection.aspx", "Faculties", "fc_license", "Faculty Connection")]
    [InlineData("/Students/DreamSpark.aspx", "Students", "ds_license", "DreamSpark")]
    public void KeyRequestNeedsAKnownRecentIdAndAnAuthorizedInstitution(string path, string table, string label, string programme)
    {
        // R-1 is dated now and OLD-1 two years back; each case inserts into its own table.
        site.Sql($"INSERT INTO {table} (local_id, creation_update_date) VALUES ('R-1', datetime('now', 'localtime')), ('OLD-1', datetime('now', 'localtime', '-2 years'));");
        var browser = site.Browser();
        // An id that does not exist and one whose record is two years old get the same refusal,
        // which names the programme.
        foreach (string unknown in new[] { "X-404", "OLD-1" })
        {
            browser.Get(path);
            Assert.Contains("No está autorizado para solicitar una clave de " + programme, browser.Post("submit_id", new() { ["id"] = unknown }));
        }
        browser.Get(path);
        string html = browser.Post("submit_id", new() { ["id"] = "R-1" });
        // For R-1 the page stays where it is without the refusal, the license span is rendered
        // empty, and the count below shows no key id stored on the record.
        Assert.Equal(path, browser.Path);
        Assert.DoesNotContain("No está autorizado", html);
        Assert.Matches("id=\"[^\"]*" + label + "\"></span>", html);
        // The key column is ds_key_id for Students and fc_key_id for Faculties.
        Assert.Equal("0", site.Sql($"SELECT count(*) FROM {table} WHERE {(table == "Students" ? "ds" : "fc")}_key_id IS NOT NULL"));
    }

    [Theory]
    [InlineData("/Faculty/FacultyConnectionLicense.aspx")]
    [InlineData("/Students/DreamSparkLicense.aspx")]
    public void LicensePageShowsItsQueryValueEncoded(string path)
    {
        // %26 and %22 decode to & and a double quote, which must come back HTML-encoded as &amp;
        // and &quot;.
        Assert.Contains("K&amp;&quot;Z", site.Browser().Get(path + "?license=K%26%22Z"));
    }

    [Fact]
    public void AllNewsStoresTheServiceNewsOnceAndListsTheFiveNewestOfEach()
    {
        // With six institution notices, one more than the five shown, Aviso 1, the oldest, drops
        // out, as does the oldest service item.
        site.ResetNews(6);
        var browser = site.Browser();
        string html = browser.Get("/NewsAndEvents/AllNewsAndEvents.aspx");
        Assert.Contains("Resultados de Imagine Cup", html);
        Assert.DoesNotContain("Convocatoria Imagine Cup", html);
        Assert.Contains("Aviso 6", html);
        Assert.DoesNotContain("Aviso 1", html);
        // The second visit checks that the seven service items are stored only once.
        browser.Get("/NewsAndEvents/AllNewsAndEvents.aspx");
        Assert.Equal("7", site.Sql("SELECT count(*) FROM Microsoft_News_Event"));
    }

    [Theory]
    [InlineData("/NewsAndEvents/Microsoft.aspx", "Resultados de Imagine Cup", "Convocatoria Imagine Cup")]
    [InlineData("/NewsAndEvents/Institution.aspx", "Aviso 7", "Aviso 1")]
    public void NewsListGoesToPageOneAndPagesNewestFirst(string path, string newest, string oldest)
    {
        // Seven items in each list make two pages, so the oldest appears only on page 2 and the
        // newest only on page 1.
        site.ResetNews(7);
        var browser = site.Browser();
        string first = browser.Get(path);
        Assert.Equal(path + "?page=1", browser.Path);
        Assert.Contains(newest, first);
        Assert.DoesNotContain(oldest, first);
        // Page 1 links forward to ?page=2 and page 2 links back to ?page=1.
        Assert.Contains("?page=2\">Siguiente", first);
        string second = browser.Get(path + "?page=2");
        Assert.Contains(oldest, second);
        Assert.DoesNotContain(newest, second);
        Assert.Contains("?page=1\">Anterior", second);
    }
}
