using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Web sites for the tests, made in fresh temporary folders: a bin folder holding DLLs with
    /// chosen file versions, compiled at run time, and the site's web.config one folder above it.
    /// </summary>
    static class Sites
    {
        public const string CmsDll = "Umbraco.Core.dll";

        static readonly string DllFolder = NewRoot();

        public static string NewRoot()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            return root;
        }

        public static string WebConfig(string systemWeb, string cmsVersion)
        {
            return "<configuration><appSettings><add key=\"umbracoConfigurationStatus\" value=\"" + cmsVersion +
                "\" /></appSettings><system.web>" + systemWeb + "</system.web></configuration>";
        }

        /// <summary>
        /// Makes the site root/name with the library and the CMS DLL in its bin; returns the
        /// library's path.
        /// </summary>
        public static string Make(string root, string name, string libraryName, string libraryVersion, string webConfig)
        {
            string bin = Path.Combine(root, name, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(root, name, "web.config"), webConfig);
            File.Copy(Dll("7.15.3"), Path.Combine(bin, CmsDll));
            string library = Path.Combine(bin, libraryName);
            File.Copy(Dll(libraryVersion), library);
            return library;
        }

        static string Dll(string version)
        {
            string dll = Path.Combine(DllFolder, version + ".dll");
            if (!File.Exists(dll))
            {
                string source = Path.Combine(DllFolder, version + ".cs");
                File.WriteAllText(source, "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")]");
                Process.Start(new ProcessStartInfo("mcs", "-target:library -out:" + dll + " " + source) { UseShellExecute = false }).WaitForExit();
            }
            return dll;
        }
    }
}
