/*
 * Test fixture that copies the site into a temporary folder, starts it with start.sh on a chosen
 * port and offers a scripted browser against it. The constructor copies the files, rewrites the
 * configured port, launches the script and waits until the port accepts connections; Dispose stops
 * the process tree and deletes the copy. Browser keeps cookies and the last page, so posting a
 * form requires a prior Get or Post that loaded that form.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace CallaDor.Tests;

/// <summary>A copy of the site with a fresh database, served by start.sh on its own port.</summary>
public class Site : IDisposable
{
    /// <summary>
    /// Located once per test run, before any fixture is built.
    /// </summary>
    public static readonly string Root = FindRoot();
    public readonly string Dir;
    public readonly int Port;
    private readonly Process process;

    protected Site(int port, bool withService)
    {
        Port = port;
        // The folder name is keyed by port, so the two fixtures never share a copy.
        Dir = Path.Combine(Path.GetTempPath(), "callador-test-" + port);
        // Clears a copy left behind by an earlier run that did not reach Dispose.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        // The filter sees forward-slash paths relative to src; build output and the stored
        // database file are left out.
        Copy(Path.Combine(Root, "src"), Path.Combine(Dir, "site"), p => !p.StartsWith("obj") && p != "App_Data/CallaDor.db");
        string config = Path.Combine(Dir, "site", "Web.config");
        // Every ":8080/" in Web.config becomes the fixture's port, e.g. ":18080/".
        File.WriteAllText(config, File.ReadAllText(config).Replace(":8080/", ":" + port + "/"));
        if (withService)
            Copy(Path.Combine(Root, "stubs", "Vinculacion"), Path.Combine(Dir, "service"), p => !p.StartsWith("App_Data/") || p == "App_Data/news.xml");
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
        start.Environment["SITE"] = Path.Combine(Dir, "site");
        // An empty SERVICE value is how the script is started without the stub.
        start.Environment["SERVICE"] = withService ? Path.Combine(Dir, "service") : "";
        start.Environment["PORT"] = port.ToString();
        start.Environment["RUN"] = Path.Combine(Dir, "run");
        process = Process.Start(start);
        // Both redirected streams are read and discarded so the child cannot stall on a full pipe.
        process.OutputDataReceived += (s, e) => { };
        process.ErrorDataReceived += (s, e) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        // Polls at most 300 times at 200 ms, about a minute, and carries on even if the port never
        // answers.
        for (int i = 0; i < 300 && !Answers(); i++) Thread.Sleep(200);
    }

    /// <summary>
    /// Succeeds as soon as anything accepts a TCP connection on the port.
    /// </summary>
    private bool Answers()
    {
        try { using var tcp = new System.Net.Sockets.TcpClient("127.0.0.1", Port); return true; } catch { return false; }
    }

    public Browser Browser() => new Browser("http://127.0.0.1:" + Port);

    /// <summary>Runs SQL on this copy's database through the sqlite3 command.</summary>
    public string Sql(string sql)
    {
        // Database path and SQL are passed as separate arguments, so the SQL needs no shell
        // quoting.
        var run = new ProcessStartInfo("sqlite3", new[] { Path.Combine(Dir, "site", "App_Data", "CallaDor.db"), sql }) { RedirectStandardOutput = true };
        using var p = Process.Start(run);
        // Output is read before WaitForExit so a large result cannot block the child.
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output.Trim();
    }

    /// <summary>Empties both news tables, turns institutional news back on and stores the
    /// institution items "Aviso 1" (the oldest) to "Aviso {count}".</summary>
    public void ResetNews(int count)
    {
        string sql = "DELETE FROM Microsoft_News_Event; DELETE FROM Institution_News_Event; UPDATE News_Event_Configuration SET receive_institutional = 1;";
        // Item n gets day n of the month, so for count 3 the items are Aviso 1 to Aviso 3 with
        // Aviso 1 the oldest.
        for (int day = 1; day <= count; day++)
            sql += $"INSERT INTO Institution_News_Event (publication_date, title, note) VALUES ('2026-03-0{day} 10:00:00', 'Aviso {day}', 'texto');";
        Sql(sql);
    }

    public void Dispose()
    {
        // Kills the whole tree, including whatever start.sh launched.
        process.Kill(true);
        process.WaitForExit();
        Directory.Delete(Dir, true);
    }

    private static string FindRoot()
    {
        // Walks up from the test binaries to the first folder holding start.sh.
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "start.sh"))) dir = dir.Parent;
        return dir.FullName;
    }

    private static void Copy(string from, string to, Func<string, bool> keep)
    {
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            // Normalised to forward slashes so the keep filters match on any platform.
            string relative = Path.GetRelativePath(from, file).Replace('\\', '/');
            if (!keep(relative)) continue;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(to, relative)));
            File.Copy(file, Path.Combine(to, relative));
        }
    }
}

/// <summary>
/// xUnit builds each fixture once per collection and disposes it after the collection's last test.
/// </summary>
public class ServedSite : Site { public ServedSite() : base(18080, true) { } }
public class SiteWithoutService : Site { public SiteWithoutService() : base(18090, false) { } }

[CollectionDefinition("site")] public class SiteCollection : ICollectionFixture<ServedSite> { }
[CollectionDefinition("no service")] public class NoServiceCollection : ICollectionFixture<SiteWithoutService> { }

/// <summary>One visitor: keeps cookies, the last page and its URL, and posts that page's form back.</summary>
public class Browser
{
    private readonly HttpClient http;
    public string Html = "";
    public string Path = "";

    public Browser(string address)
    {
        // The cookie container keeps a login session across requests.
        http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(address), Timeout = TimeSpan.FromMinutes(5) };
    }

    public string Get(string path) => Read(http.GetAsync(path).Result);

    public string LogIn(string user, string password)
    {
        Get("/Administration/Login.aspx");
        return Post("LoginButton", new() { ["UserName"] = user, ["Password"] = password });
    }

    /// <summary>Posts the current page's form with its button; fields and files are named by control ID.</summary>
    public string Post(string button, Dictionary<string, string> fields = null, (string id, string name, byte[] data)? file = null)
    {
        var values = new List<KeyValuePair<string, string>>();
        // Collects every input, textarea and select of the current page as the browser would send
        // them.
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>|<textarea[^>]*>[^<]*</textarea>|<select.*?</select>", RegexOptions.Singleline))
        {
            string tag = input.Value, name = Attribute(tag, "name"), type = Attribute(tag, "type");
            // Unchecked radios, submit buttons and file inputs are not sent.
            if (name == null || type == "submit" || type == "file" || (type == "radio" && !tag.Contains("checked"))) continue;
            string value = tag.StartsWith("<textarea") ? WebUtility.HtmlDecode(Regex.Match(tag, ">([^<]*)<").Groups[1].Value)
                : tag.StartsWith("<select") ? Attribute(Regex.Match(tag, "<option[^>]*selected[^>]*>").Value, "value") : Attribute(tag, "value") ?? "";
            values.Add(new(name, value));
        }
        foreach (var field in fields ?? new())
        {
            string name = NameOf(field.Key);
            // Caller fields replace collected values, matched by the full field name found through
            // NameOf.
            values.RemoveAll(v => v.Key == name);
            values.Add(new(name, field.Value));
        }
        // Only the pressed button is sent, with any value.
        values.Add(new(NameOf(button), "x"));
        string action = WebUtility.HtmlDecode(Attribute(Regex.Match(Html, "<form[^>]*>").Value, "action"));
        // A relative form action is resolved against the page that held the form.
        var target = new Uri(new Uri(http.BaseAddress, Path), action);
        if (file == null) return Read(http.PostAsync(target, new FormUrlEncodedContent(values)).Result);
        var multipart = new MultipartFormDataContent();
        foreach (var v in values) multipart.Add(new StringContent(v.Value), v.Key);
        multipart.Add(new ByteArrayContent(file.Value.data), NameOf(file.Value.id), file.Value.name);
        return Read(http.PostAsync(target, multipart).Result);
    }

    private string NameOf(string id)
    {
        // Returns the first name equal to the ID or ending in "$" and the ID, as in a
        // naming-container name such as "ctl00$Main$UserName".
        foreach (Match m in Regex.Matches(Html, "name=\"([^\"]+)\""))
            if (m.Groups[1].Value == id || m.Groups[1].Value.EndsWith("$" + id)) return m.Groups[1].Value;
        throw new Exception("No field " + id + " on " + Path);
    }

    private static string Attribute(string tag, string name)
    {
        // Matches only double-quoted attributes preceded by whitespace; the value is HTML-decoded.
        var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    private string Read(HttpResponseMessage response)
    {
        // Taken from the final request, so after a redirect Path is the target page.
        Path = response.RequestMessage.RequestUri.PathAndQuery;
        Html = response.Content.ReadAsStringAsync().Result;
        return Html;
    }
}
