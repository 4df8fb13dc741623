/*
 * One scan result: path, file version, secure verdict, target framework, two Umbraco version
 * strings, error fields and the 1-based Id that Form1.AddFileInList assigns.
 */
using System;

namespace Torlevel.com.UmbracoPatch.WindowsApp
{
    public class FoundFile
    {
        public string Path { get; set; }
        public string Version { get; set; }
        public bool Secure { get; set; }
        public string TargetVersion { get; set; }
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public string UmbracoVersionDll { get; set; }
        public string UmbracoVersionCfg { get; set; }
        public int Id { get; set; }

    }
}
