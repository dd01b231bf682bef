// Stand-in for the programme owner's vinculación service (see DreamSparkService.asmx): keeps what
// the service is sent as XML records in files of its own App_Data folder.
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;

public static class Records
{
    private static readonly object writing = new object();

    public static string PathOf(string file)
    {
        return HostingEnvironment.MapPath("~/App_Data/" + file);
    }

    /// <summary>Appends the record to the file and answers true, or answers false and keeps
    /// nothing when one of its values other than the optional ones is empty.</summary>
    public static bool Add(string file, XElement record, params string[] optional)
    {
        if (record.Elements().Any(e => e.Value.Trim() == "" && !optional.Contains(e.Name.LocalName)))
            return false;
        lock (writing)
        {
            XDocument records = System.IO.File.Exists(PathOf(file)) ? XDocument.Load(PathOf(file)) : new XDocument(new XElement("records"));
            records.Root.Add(record);
            records.Save(PathOf(file));
        }
        return true;
    }

    public static bool Has(string file, string element, string value)
    {
        lock (writing)
        {
            return System.IO.File.Exists(PathOf(file))
                && XDocument.Load(PathOf(file)).Root.Elements().Any(r => (string)r.Element(element) == value);
        }
    }
}
