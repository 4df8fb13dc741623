/*
 * Checks FileInformation against sites built by Sites: the numeric version cut-off, which config
 * element supplies the target framework, and that each reader returns "-" when its file is gone.
 */
using System.IO;
using NUnit.Framework;
using Torlevel.com.UmbracoPatch.WindowsApp;

namespace Tests
{
    [TestFixture]
    public class FileInformationTests
    {
        readonly FileInformation information = new FileInformation();

        [Test]
        public void VersionsCompareAsNumbersFromTheFirstFixedRelease()
        {
            // "1.8.10" must fail even though 10 > 9: the minor part 8 < 9 decides the comparison
            // before the build part is looked at.
            Assert.IsFalse(information.IsSecureVersion("1.9.8"));
            Assert.IsFalse(information.IsSecureVersion("1.8.10"));
            Assert.IsTrue(information.IsSecureVersion("1.9.9"));
            Assert.IsTrue(information.IsSecureVersion("1.10.0"));
            // Neither "-" nor null parses as a Version, so TryParse fails and an unreadable
            // version counts as not secure.
            Assert.IsFalse(information.IsSecureVersion("-"));
            Assert.IsFalse(information.IsSecureVersion(null));
        }

        [Test]
        public void HttpRuntimeTargetComesBeforeCompilation()
        {
            // Both elements carry a targetFramework, and compilation comes first in the XML, so
            // only the lookup order can make 4.7.2 the answer.
            string library = Sites.Make(Sites.NewRoot(), "site", "library.dll", "1.9.9",
                Sites.WebConfig("<compilation targetFramework=\"4.5\" /><httpRuntime targetFramework=\"4.7.2\" />", "7.15.3"));
            Assert.AreEqual("4.7.2", information.getTargetFrameworkVersionFromConfig(library));
        }

        [Test]
        public void SiteWithoutConfigOrCmsDllGivesMarkers()
        {
            string library = Sites.Make(Sites.NewRoot(), "site", "library.dll", "1.9.9", "");
            // The path bin/../web.config is the site's config that ReadWebConfig loads. With it
            // gone, every config reader falls back to "-".
            File.Delete(Path.Combine(Path.GetDirectoryName(library), "..", "web.config"));
            File.Delete(Path.Combine(Path.GetDirectoryName(library), Sites.CmsDll));
            Assert.AreEqual("1.9.9", information.GetFileVersion(library));
            Assert.AreEqual("-", information.getTargetFrameworkVersionFromConfig(library));
            Assert.AreEqual("-", information.GetUmbracoVersion(library));
            Assert.AreEqual("-", information.GetUmbracoVersionFromConfig(library));
            // A path that doesn't exist makes GetVersionInfo throw, and the catch turns that into
            // "-".
            Assert.AreEqual("-", information.GetFileVersion(library + ".missing"));
        }
    }
}
