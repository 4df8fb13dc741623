// Build step: compiled together with src/Resources/StringTable.cs, it writes the resource sets
// that Form1 and LocalizedImages open, keyed by the same accessors they read them with. The art
// itself can't be had, so the icon and the logo are blank placeholders.
using System.Drawing;
using System.IO;
using System.Resources;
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
    }
}
