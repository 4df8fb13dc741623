// Build step: compiled together with src/Resources/StringTable.cs, it writes the resource sets
// that Form1 and LocalizedImages open and the program's settings, keyed by the same accessors
// that the program reads them with. The art itself can't be had, so the icon and the logo are
// blank placeholders; the mail settings point at the SMTP stand-in on this machine
// (stubs/with-smtp.sh starts it with the same port, user and password).
using System.Drawing;
using System.IO;
using System.Resources;
using System.Xml.Linq;
using Resources;

static class WriteResources
{
    static void Main(string[] args)
    {
        string folder = args[0];
        using (Bitmap blank = new Bitmap(16, 16))
        {
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(folder, "Form1.resources")))
            {
                writer.AddResource(StringTable.GetString119(), Icon.FromHandle(blank.GetHicon()));
            }
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(folder, "A.B.resources")))
            {
                writer.AddResource(StringTable.GetString123(), blank);
            }
        }
        new XElement("configuration", new XElement("appSettings",
            Setting(StringTable.GetString61(), "scanner@localhost"),
            Setting(StringTable.GetString62(), "admin@localhost"),
            Setting(StringTable.GetString87(), "2525"),
            Setting(StringTable.GetString88(), "localhost"),
            Setting(StringTable.GetString89(), "scanner"),
            Setting(StringTable.GetString90(), "scanner-password"))).Save(Path.Combine(folder, "App.config"));
    }

    static XElement Setting(string key, string value)
    {
        return new XElement("add", new XAttribute("key", key), new XAttribute("value", value));
    }
}
