/*
 * Drives the administration pages over HTTP, as a signed-in administrator or as an anonymous
 * visitor, and checks both the returned HTML and the database rows or files left behind. Admin
 * signs in with the seeded account. NewAdmin first creates a further account through
 * AddAdmin.aspx. Upload loads a page before posting a file to it. Tests that change shared page
 * text, the logo or the news setting restore it in finally blocks, because other test classes read
 * the same values. Accounts made by NewAdmin are not removed, so each test uses its own user name.
 */
using Xunit;

namespace CallaDor.Tests;

/// <summary>
/// xUnit runs the test classes of one collection one at a time, and these tests all act on the same
/// site and database.
/// </summary>
[Collection("site")]
public class AdministrationTests(ServedSite site)
{
    /// <summary>
    /// Each call opens a new browser, so its sign-in is independent of any other browser in the
    /// test.
    /// </summary>
    private Browser Admin()
    {
        var browser = site.Browser();
        browser.LogIn("admin", "CallaDor2010");
        return browser;
    }

    /// <summary>Adds an administrator through AddAdmin.aspx and signs in as it.</summary>
    private Browser NewAdmin(string name)
    {
        var admin = Admin();
        admin.Get("/Administration/AdministratorAccounts/AddAdmin.aspx");
        // Password and Retype_Password are equal and all six fields are filled, so the mismatch
        // and empty-field messages cannot appear.
        admin.Post("CreateButton", new() { ["Username"] = name, ["Password"] = "Clave123", ["Retype_Password"] = "Clave123", ["Name"] = "Nombre " + name, ["Lastname"] = "Apellido", ["Email"] = name + "@example.com" });
        // A separate, fresh browser signs in as the new account, so the admin's session does not
        // carry over and reaching Accounts.aspx proves the new credentials work.
        var browser = site.Browser();
        browser.LogIn(name, "Clave123");
        Assert.StartsWith("/Administration/AdministratorAccounts/Accounts.aspx", browser.Path);
        return browser;
    }

    [Fact]
    public void LoginSignsInTheAdministratorAndRefusesWrongCredentials()
    {
        var browser = site.Browser();
        // A wrong password for a real user and a real password for an unknown user must both give
        // the same message and leave the browser on the login page.
        foreach (var (user, password) in new[] { ("admin", "otra"), ("nadie", "CallaDor2010") })
        {
            Assert.Contains("Usuario o contraseña incorrectos.", browser.LogIn(user, password));
            Assert.StartsWith("/Administration/Login.aspx", browser.Path);
        }
        browser.LogIn("admin", "CallaDor2010");
        Assert.Equal("/Administration/AdministratorAccounts/Accounts.aspx", browser.Path);
        // Reaching another administration page that shows the sign-out link proves the sign-in
        // persists after the redirect to Accounts.aspx.
        Assert.Contains("Cerrar sesión", browser.Get("/Administration/UploadFaculty.aspx"));
    }

    [Fact]
    public void EveryAdministrationPageSendsAnAnonymousVisitorToLogin()
    {
        var browser = site.Browser();
        // Includes pages that take a query string; every one must redirect a visitor who has not
        // signed in to the login page rather than render.
        foreach (string page in new[] { "EditContent.aspx?edit=/Home.aspx", "ServerError.aspx", "UploadFaculty.aspx", "AdministratorAccounts/Accounts.aspx",
            "AdministratorAccounts/AddAdmin.aspx", "Configuration/Activation.aspx", "Configuration/ActivationStatus.aspx", "Configuration/Logo.aspx",
            "Configuration/NewsAndEventsConfiguration.aspx", "MsdnAA/MsdnAAApply.aspx", "NewsAndEvents/PublishNewsAndEvents.aspx",
            "NewsAndEvents/ViewNewsAndEvents.aspx?page=1", "Profile/ChangePassword.aspx", "Profile/ChangeProfile.aspx", "Profile/ChangeUsername.aspx" })
        {
            browser.Get("/Administration/" + page);
            Assert.StartsWith("/Administration/Login.aspx", browser.Path);
        }
    }

    [Fact]
    public void EditContentSavesThePageTextAndGoesBackToThePage()
    {
        var browser = Admin();
        // The post changes the Contact page text that PublicPagesTests expects, so the finally
        // block writes the seeded text back even when an assertion fails.
        try
        {
            Assert.Contains("Ayuda y contacto: escriba al administrador del sitio.", browser.Get("/Administration/EditContent.aspx?edit=/Contact.aspx"));
            string html = browser.Post("save_changes", new() { ["ContentEditor"] = "<p>Escríbanos a <b>ayuda@example.com</b></p>" });
            Assert.Equal("/Contact.aspx", browser.Path);
            Assert.Contains("<p>Escríbanos a <b>ayuda@example.com</b></p>", html);
        }
        finally { site.Sql("UPDATE Contents SET content = '<p>Ayuda y contacto: escriba al administrador del sitio.</p>' WHERE source = '/Contact.aspx';"); }
    }

    private string Upload(Browser browser, string page, string button, string control, string name, byte[] data)
    {
        // The page is fetched before posting, the order a user follows; the null sends no text
        // fields besides the file.
        browser.Get(page);
        return browser.Post(button, null, (control, name, data));
    }

    [Fact]
    public void UploadFacultyAddsAndRefreshesTheWorkbookIds()
    {
        var browser = Admin();
        string data = Path.Combine(AppContext.BaseDirectory, "Data");
        // The test expects all three ids in docentes.xlsx to be new: 3 added, 0 updated.
        string html = Upload(browser, "/Administration/UploadFaculty.aspx", "btnUpload", "txtFilePath", "docentes.xlsx", File.ReadAllBytes(Path.Combine(data, "docentes.xlsx")));
        Assert.Contains("Total de docentes agregados: <i>3</i><br>Total de docentes actualizados: <i>0</i>", html);
        // docentes.xls holds the same three ids, so the second upload adds 0 and updates 3, which
        // shows that both .xls and .xlsx workbooks are read.
        html = Upload(browser, "/Administration/UploadFaculty.aspx", "btnUpload", "txtFilePath", "docentes.xls", File.ReadAllBytes(Path.Combine(data, "docentes.xls")));
        Assert.Contains("Total de docentes agregados: <i>0</i><br>Total de docentes actualizados: <i>3</i>", html);
        browser.Get("/Faculty/FacultyConnection.aspx");
        // Relies on D-300 being among the uploaded ids, which may now request a Faculty Connection
        // key.
        Assert.DoesNotContain("No está autorizado", browser.Post("submit_id", new() { ["id"] = "D-300" }));
    }

    [Fact]
    public void UploadFacultyRefusesWhatIsNotAWorkbook()
    {
        var browser = Admin();
        // A .txt name is refused by its extension before its bytes are read, while a .xlsx name
        // whose bytes are not a workbook passes that check and fails only when the file is read.
        Assert.Contains("Sólo los archivos de Excel son permitidos", Upload(browser, "/Administration/UploadFaculty.aspx", "btnUpload", "txtFilePath", "docentes.txt", "D-1"u8.ToArray()));
        Assert.Contains("Error en el formato del archivo de Excel.", Upload(browser, "/Administration/UploadFaculty.aspx", "btnUpload", "txtFilePath", "docentes.xlsx", "no es un libro"u8.ToArray()));
        browser.Get("/Administration/UploadFaculty.aspx");
        Assert.Contains("Selecciona un archivo de Excel primeramente", browser.Post("btnUpload"));
        Assert.Contains("Bienvenido", site.Browser().Get("/Home.aspx"));
    }

    [Fact]
    public void ActivationSendsTheRequestAndTheStatusShowsItPending()
    {
        var browser = Admin();
        // Clearing authorization_state makes the institution look as if it never asked, so the
        // status page sends the admin to the activation form.
        site.Sql("UPDATE Institution_Code SET authorization_state = NULL;");
        browser.Get("/Administration/Configuration/ActivationStatus.aspx");
        Assert.Equal("/Administration/Configuration/Activation.aspx", browser.Path);
        var form = new Dictionary<string, string> { ["institution_name"] = "Instituto", ["address"] = "Calle 1", ["city"] = "", ["state"] = "NL",
            ["postal_code"] = "64000", ["contact_name"] = "Ana", ["contact_email"] = "ana@example.com", ["contact_phone"] = "8112345678" };
        // An empty city makes the request fail, and the page shows the error instead of moving on.
        Assert.Contains("Error en el envío de la aplicación. Intente nuevamente.", browser.Post("send_activation_form", form));
        form["city"] = "Monterrey";
        string html = browser.Post("send_activation_form", form);
        Assert.Equal("/Administration/Configuration/ActivationStatus.aspx", browser.Path);
        Assert.Contains("Su petición no ha sido aceptada todavía, pero está siendo revisada.", html);
        // After a successful request the stored state is 0, which the status page shows as
        // pending.
        Assert.Equal("0", site.Sql("SELECT authorization_state FROM Institution_Code;"));
        browser.Get("/Administration/Configuration/Activation.aspx");
        // Once a request is pending, the activation form itself redirects to the status page, so a
        // second request cannot be sent from it.
        Assert.Equal("/Administration/Configuration/ActivationStatus.aspx", browser.Path);
    }

    [Fact]
    public void LogoUploadReplacesTheLogoAndTheMastersShowIt()
    {
        var browser = Admin();
        string images = Path.Combine(site.Dir, "site", "Content", "Images");
        // The finally block empties Logo_Filename and leaves no logo row for later tests; the
        // image files written stay in Content/Images.
        try
        {
            // Two uploads with different names must leave a single row naming the latest file and
            // delete the earlier file from Content/Images.
            Upload(browser, "/Administration/Configuration/Logo.aspx", "upload_button", "upload_logo", "primero.png", [1, 2, 3]);
            Upload(browser, "/Administration/Configuration/Logo.aspx", "upload_button", "upload_logo", "segundo.png", [4, 5, 6]);
            Assert.Equal("segundo.png", site.Sql("SELECT group_concat(filename) FROM Logo_Filename;"));
            Assert.False(File.Exists(Path.Combine(images, "primero.png")));
            Assert.True(File.Exists(Path.Combine(images, "segundo.png")));
            Upload(browser, "/Administration/Configuration/Logo.aspx", "upload_button", "upload_logo", "segundo.png", [7, 8, 9]);
            Assert.Equal([7, 8, 9], File.ReadAllBytes(Path.Combine(images, "segundo.png")));
            Assert.Contains("Content/Images/segundo.png", browser.Get("/Administration/Configuration/Logo.aspx"));
            // The new logo is checked on an administration page and on a public page.
            Assert.Contains("Content/Images/segundo.png", browser.Get("/Benefits/MsdnAA.aspx"));
            Assert.Contains("No se aceptan archivos con la extensión .txt", Upload(browser, "/Administration/Configuration/Logo.aspx", "upload_button", "upload_logo", "logo.txt", [1]));
        }
        finally { site.Sql("DELETE FROM Logo_Filename;"); }
    }

    [Fact]
    public void NewsConfigurationShowsAndStoresTheChoice()
    {
        var browser = Admin();
        // Other classes' news tests depend on this setting, so the finally block sets it back to
        // 1.
        try
        {
            // Option All is stored as receive_institutional 1 and Global as 0; the seeded choice
            // is All.
            Assert.Matches("value=\"All\" checked", browser.Get("/Administration/Configuration/NewsAndEventsConfiguration.aspx"));
            Assert.Contains("La configuración fué guardada con éxito.", browser.Post("save_changes", new() { ["newsAndEvents_options"] = "Global" }));
            Assert.Equal("0", site.Sql("SELECT receive_institutional FROM News_Event_Configuration;"));
            Assert.Matches("value=\"Global\" checked", browser.Get("/Administration/Configuration/NewsAndEventsConfiguration.aspx"));
            browser.Post("save_changes", new() { ["newsAndEvents_options"] = "All" });
            Assert.Equal("1", site.Sql("SELECT receive_institutional FROM News_Event_Configuration;"));
        }
        finally { site.Sql("UPDATE News_Event_Configuration SET receive_institutional = 1;"); }
    }

    [Fact]
    public void AccountsListsTheAdministratorsWithoutTheirPasswords()
    {
        string html = Admin().Get("/Administration/AdministratorAccounts/Accounts.aspx");
        // Cells run user name, name, last name and e-mail for the seeded account.
        Assert.Contains("<td>admin</td><td>Administrador</td><td>CallaDor</td><td>admin@example.com</td>", html);
        Assert.DoesNotContain("password", html);
    }

    [Fact]
    public void AddAdminCreatesAnAdministratorAndRefusesTakenNamesAndMismatchedPasswords()
    {
        var browser = NewAdmin("lucia");
        Assert.Contains("<td>lucia</td>", browser.Get("/Administration/AdministratorAccounts/Accounts.aspx"));
        // The passwords match here, so only the taken name lucia can cause the first refusal.
        var form = new Dictionary<string, string> { ["Username"] = "lucia", ["Password"] = "a", ["Retype_Password"] = "a", ["Name"] = "L", ["Lastname"] = "L", ["Email"] = "l@example.com" };
        browser.Get("/Administration/AdministratorAccounts/AddAdmin.aspx");
        Assert.Contains("El nombre de usuario ya existe. Utiliza uno diferente.", browser.Post("CreateButton", form));
        // Now the name is free and only the passwords differ, which isolates the second check.
        form["Username"] = "otra"; form["Retype_Password"] = "b";
        Assert.Contains("La contraseña no se escribió correctamente.", browser.Post("CreateButton", form));
        Assert.Equal("0", site.Sql("SELECT count(*) FROM Administrators WHERE username = 'otra';"));
    }

    [Fact]
    public void MsdnAAFormGoesToTheServiceAndIsEmptied()
    {
        var browser = Admin();
        Assert.Contains("MSDN Academic Alliance", browser.Get("/Administration/MsdnAA/MsdnAAInfo.aspx"));
        browser.Get("/Administration/MsdnAA/MsdnAAApply.aspx");
        // campus_agreement_number is left empty yet the post succeeds, so that field is optional;
        // rfc is required, as the last post shows.
        var form = new Dictionary<string, string> { ["institution_name"] = "Instituto Dos", ["address"] = "Calle 2", ["city"] = "Monterrey", ["state"] = "NL",
            ["postal_code"] = "64000", ["phone"] = "8112345678", ["rfc"] = "ABC123456XYZ", ["campus_agreement_number"] = "", ["administrator_name"] = "Eva",
            ["administrator_email"] = "eva@example.com", ["number_of_students"] = "1200", ["administrator_department"] = "Sistemas" };
        string html = browser.Post("SendForm", form);
        Assert.Contains("La forma fué enviada con éxito.", html);
        Assert.DoesNotContain("Instituto Dos", html);
        // The request is checked in msdnaa.xml, the record file kept in the service's App_Data
        // folder.
        Assert.Contains("Instituto Dos", File.ReadAllText(Path.Combine(site.Dir, "service", "App_Data", "msdnaa.xml")));
        form["rfc"] = "";
        Assert.Contains("Error en el envío de la forma.", browser.Post("SendForm", form));
    }

    [Fact]
    public void PublishedNewsAreStoredAndListedEverywhere()
    {
        var browser = Admin();
        browser.Get("/Administration/NewsAndEvents/PublishNewsAndEvents.aspx");
        // A title with an empty editor is refused with a prompt to write the text.
        Assert.Contains("Escribe la noticia o evento en el editor de texto.", browser.Post("publicar_nota", new() { ["title_textbox"] = "Sin texto", ["Editor"] = "" }));
        browser.Post("publicar_nota", new() { ["title_textbox"] = "Semana de sistemas", ["Editor"] = "<p>Del 3 al 7 de <b>marzo</b>.</p>" });
        // Publishing redirects to page 1 of the administration list, which shows the HTML body
        // unencoded.
        Assert.Equal("/Administration/NewsAndEvents/ViewNewsAndEvents.aspx?page=1", browser.Path);
        Assert.Contains("<p>Del 3 al 7 de <b>marzo</b>.</p>", browser.Html);
        Assert.Contains("Semana de sistemas", site.Browser().Get("/NewsAndEvents/Institution.aspx?page=1"));
        Assert.Contains("Semana de sistemas", site.Browser().Get("/Home.aspx"));
    }

    [Fact]
    public void ViewNewsGoesToPageOneAndPagesNewestFirst()
    {
        // The assertions assume ResetNews(6) yields institution notices Aviso 1 to Aviso 6, with
        // Aviso 6 the newest.
        site.ResetNews(6);
        var browser = Admin();
        // Without a page query, the list redirects to ?page=1.
        string first = browser.Get("/Administration/NewsAndEvents/ViewNewsAndEvents.aspx");
        Assert.Equal("/Administration/NewsAndEvents/ViewNewsAndEvents.aspx?page=1", browser.Path);
        // Aviso 6 appearing before Aviso 2 on page 1, with Aviso 1 only on page 2, shows
        // newest-first order with the oldest notice pushed to the next page.
        Assert.True(first.IndexOf("Aviso 6") < first.IndexOf("Aviso 2"));
        Assert.DoesNotContain("Aviso 1", first);
        Assert.Contains("Aviso 1", browser.Get("/Administration/NewsAndEvents/ViewNewsAndEvents.aspx?page=2"));
    }

    [Fact]
    public void ChangePasswordReplacesThePassword()
    {
        var browser = NewAdmin("Marco");
        // The account was created as Marco but signs in as marco, so this test also relies on user
        // names matching without regard to case.
        browser.LogIn("marco", "Clave123");
        browser.Get("/Administration/Profile/ChangePassword.aspx");
        Assert.Contains("La contraseña no se escribió correctamente.", browser.Post("ChangePassword_Button", new() { ["NewPassword"] = "x1", ["Retype_NewPassword"] = "x2" }));
        Assert.Contains("Su contraseña ha sido actualizada exitosamente.", browser.Post("ChangePassword_Button", new() { ["NewPassword"] = "Nueva456", ["Retype_NewPassword"] = "Nueva456" }));
        // A fresh browser using the old password is now refused, and another using the new one
        // reaches Accounts.aspx.
        Assert.Contains("Usuario o contraseña incorrectos.", site.Browser().LogIn("marco", "Clave123"));
        var again = site.Browser();
        again.LogIn("marco", "Nueva456");
        Assert.Equal("/Administration/AdministratorAccounts/Accounts.aspx", again.Path);
    }

    [Fact]
    public void ChangeProfileShowsAndStoresTheProfile()
    {
        var browser = NewAdmin("sofia");
        // The form is filled from the stored profile, where NewAdmin set the name to Nombre sofia.
        Assert.Contains("value=\"Nombre sofia\"", browser.Get("/Administration/Profile/ChangeProfile.aspx"));
        Assert.Contains("Su perfil ha sido actualizado exitosamente.", browser.Post("Update_Button", new() { ["Update_Name"] = "Sofía", ["Update_Lastname"] = "Ruiz", ["Update_Email"] = "sofia@example.org" }));
        Assert.Equal("Sofía|Ruiz|sofia@example.org", site.Sql("SELECT name || '|' || lastname || '|' || email FROM Administrators WHERE username = 'sofia';"));
    }

    [Fact]
    public void ChangeUsernameSignsOutAndTheNewNameSignsIn()
    {
        var browser = NewAdmin("pedro");
        Assert.Contains("value=\"pedro\"", browser.Get("/Administration/Profile/ChangeUsername.aspx"));
        Assert.Contains("El nombre de usuario ya existe. Utiliza uno diferente.", browser.Post("Update_Button", new() { ["Update_Username"] = "admin" }));
        browser.Get("/Administration/Profile/ChangeUsername.aspx");
        browser.Post("Update_Button", new() { ["Update_Username"] = "pedro2" });
        // A successful rename signs the user out, and the old session can no longer open the page.
        Assert.StartsWith("/Administration/Login.aspx", browser.Path);
        browser.Get("/Administration/Profile/ChangeUsername.aspx");
        Assert.StartsWith("/Administration/Login.aspx", browser.Path);
        browser.LogIn("pedro2", "Clave123");
        Assert.Contains("value=\"pedro2\"", browser.Get("/Administration/Profile/ChangeUsername.aspx"));
    }

    [Fact]
    public void ServerErrorOpensForASignedInAdministrator()
    {
        var browser = Admin();
        // Unlike the other pages, this one renders its message for a signed-in admin and stays at
        // its own address instead of redirecting.
        Assert.Contains("Error en la comunicación con el servidor.", browser.Get("/Administration/ServerError.aspx"));
        Assert.Equal("/Administration/ServerError.aspx", browser.Path);
    }
}
