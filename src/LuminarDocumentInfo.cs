/*
 * Builds the metadata record for a document bundle, implementing IDocumentInfo. The constructor
 * fills every property with fixed identifiers, except the short version string, which comes from
 * the running entry assembly.
 */
using Common.Core.Interfaces;
using System;
using System.Reflection;

namespace Luminar.Core.Documents
{
    public class LuminarDocumentInfo : IDocumentInfo
    {
        public string CFBundleIdentifier { get; set; }
        public string CFBundleInfoDictionaryVersion { get; set; }
        public string CFBundleName { get; set; }
        public string CFBundlePackageType { get; set; }
        public string CFBundleShortVersionString { get; set; }
        public string CFBundleVersion { get; set; }
        public string MPMainBundleIdentifier { get; set; }
        public string DocumentVersion { get; set; }

        public LuminarDocumentInfo()
        {
            Init();
        }

        private void Init()
        {
            CFBundleIdentifier = "com.luminar.lmnr";
            CFBundleInfoDictionaryVersion = "6.0";
            CFBundleName = "documentbundle";
            CFBundlePackageType = "LMNR";
            CFBundleShortVersionString = GetApplicationVersion();
            CFBundleVersion = "603";
            MPMainBundleIdentifier = "com.telmenia.luminar2018";
            // DocumentVersion starts empty. All properties have public setters, so callers can
            // overwrite any default after construction.
            DocumentVersion = string.Empty;
        }

        private static string GetApplicationVersion()
        {
            var version = Assembly.GetEntryAssembly()?.GetName()?.Version ?? new Version("1.0.0.0");
            return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }
    }
}
