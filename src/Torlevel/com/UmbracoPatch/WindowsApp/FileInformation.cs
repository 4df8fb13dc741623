using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Torlevel.com.UmbracoPatch.WindowsApp
{
    /// <summary>
    /// Reads the version details of one found copy. Each method takes the path of the copy, which
    /// sits in a web site's bin folder; the site's web.config is one folder above it. Where a
    /// file, element or value is missing, Unknown is returned instead of an exception, so one
    /// broken site doesn't stop a search.
    /// </summary>
    public class FileInformation
    {
        private const string Unknown = "-";

        /// <summary>
        /// The library's first fixed release.
        /// </summary>
        private static readonly Version FirstSecureVersion = new Version(1, 9, 9);

        public string GetFileVersion(string filePath)
        {
            try
            {
                return FileVersionInfo.GetVersionInfo(filePath).FileVersion ?? Unknown;
            }
            catch (Exception)
            {
                return Unknown;
            }
        }

        /// <summary>
        /// Compares part by part as numbers, so 1.10.0 is later than 1.9.9; a version that can't
        /// be read is not secure.
        /// </summary>
        public bool IsSecureVersion(string version)
        {
            Version parsed;
            return Version.TryParse(version, out parsed) && parsed >= FirstSecureVersion;
        }

        /// <summary>
        /// The targetFramework of system.web's httpRuntime, else of its compilation.
        /// </summary>
        public string getTargetFrameworkVersionFromConfig(string filePath)
        {
            XElement systemWeb = ReadWebConfig(filePath)?.Element("system.web");
            return (string)systemWeb?.Element("httpRuntime")?.Attribute("targetFramework")
                ?? (string)systemWeb?.Element("compilation")?.Attribute("targetFramework")
                ?? Unknown;
        }

        /// <summary>
        /// The file version of the CMS's own DLL in the same bin folder.
        /// </summary>
        public string GetUmbracoVersion(string filePath)
        {
            return GetFileVersion(Path.Combine(Path.GetDirectoryName(filePath), "Umbraco.Core.dll"));
        }

        /// <summary>
        /// The CMS's configuration status from the site's appSettings.
        /// </summary>
        public string GetUmbracoVersionFromConfig(string filePath)
        {
            XElement setting = ReadWebConfig(filePath)?.Element("appSettings")?.Elements("add")
                .FirstOrDefault(add => (string)add.Attribute("key") == "umbracoConfigurationStatus");
            return (string)setting?.Attribute("value") ?? Unknown;
        }

        private static XElement ReadWebConfig(string filePath)
        {
            try
            {
                string siteFolder = Directory.GetParent(Path.GetDirectoryName(filePath)).FullName;
                return XDocument.Load(Path.Combine(siteFolder, "web.config")).Root;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
