// Build step: compiled together with src/Resources/StringTable.cs, it writes the resource sets
// that Form1 and LocalizedImages open and the program's settings, keyed by the same accessors
// that the program reads them with, and lays out the stand-in patch bundle in the program's
// folder under the names that Apply Patch builds. The art itself can't be had, so the icon and
// the logo are blank placeholders; the mail settings point at the SMTP stand-in on this machine
// (stubs/with-smtp.sh starts it with the same port, user and password).
// Usage: WriteResources.exe OBJFOLDER FIXEDLIBRARY OUTFOLDER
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
        // One fixed copy for each .NET 4 target, in the major.minor folder that Apply Patch
        // derives from the site's target.
        foreach (string minor in new[] { "0", "5", "6", "7", "8" })
        {
            string bundle = Path.Combine(args[2], StringTable.GetString43(), "4" + StringTable.GetString18() + minor);
            Directory.CreateDirectory(bundle);
            File.Copy(args[1], Path.Combine(bundle, StringTable.GetString32()), true);
        }
    }

    static XElement Setting(string key, string value)
    {
        return new XElement("add", new XAttribute("key", key), new XAttribute("value", value));
    }
}
