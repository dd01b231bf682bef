using Xunit;

namespace CallaDor.Tests;

[Collection("no service")]
public class HomeWithoutServiceTests(SiteWithoutService site)
{
    [Fact]
    public void HomeShowsItsTextAndTheServiceError()
    {
        string html = site.Browser().Get("/");
        Assert.Contains("Bienvenido al sitio de la institución.", html);
        Assert.Contains("Error en la Comunicación con el Servidor", html);
    }
}
