/*
 * Checks the values a new document info carries when the process entry assembly is set to the test
 * assembly or cleared. Each test sets the entry assembly itself before constructing, so results
 * don't depend on test order.
 */
using Luminar.Core.Documents;
using System.Reflection;
using Xunit;

namespace Luminar.Core.Tests
{
    public class LuminarDocumentInfoTests
    {
        [Fact]
        public void NewInstanceCarriesDefaultsAndEntryAssemblyVersion()
        {
            // Fixes the entry assembly so the expected short version string matches this test
            // assembly.
            Assembly.SetEntryAssembly(typeof(LuminarDocumentInfoTests).Assembly);
            var info = new LuminarDocumentInfo();
            Assert.Equal("com.luminar.lmnr", info.CFBundleIdentifier);
            Assert.Equal("6.0", info.CFBundleInfoDictionaryVersion);
            Assert.Equal("documentbundle", info.CFBundleName);
            Assert.Equal("LMNR", info.CFBundlePackageType);
            Assert.Equal("2.5.7", info.CFBundleShortVersionString);
            Assert.Equal("603", info.CFBundleVersion);
            Assert.Equal("com.telmenia.luminar2018", info.MPMainBundleIdentifier);
            // DocumentVersion stays empty until a caller assigns it.
            Assert.Equal(string.Empty, info.DocumentVersion);
        }

        [Fact]
        public void NoEntryAssemblyGivesFallbackVersion()
        {
            Assembly.SetEntryAssembly(null);
            Assert.Equal("1.0.0", new LuminarDocumentInfo().CFBundleShortVersionString);
        }
    }
}
