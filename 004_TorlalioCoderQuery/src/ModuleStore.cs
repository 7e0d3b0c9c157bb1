using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace TorlalioCoderQuery
{
    /// <summary>
    /// Finds the modules under MOTOCODER_DIR\Modules (one XML file a module, named as the module),
    /// lets through only those ModuleLicenseData allows for the licensed product, and loads a
    /// module's XML with its IncludeXML elements replaced by the nodes they select and its ignored
    /// elements left out.
    /// </summary>
    internal static class ModuleStore
    {
        internal static bool IsAllowed(IEnvironment environment, string module)
        {
            if (ModuleLicenseData.AllowReleasedModulesOnly && Array.IndexOf(ModuleLicenseData.Released, module) < 0)
            {
                return false;
            }
            // A restricted module needs the licensed product among its features; one with no
            // entry in ModuleFeatureXref stays hidden.
            List<string> features;
            return !ModuleLicenseData.Restricted.Contains(module)
                || (ModuleLicenseData.ModuleFeatureXref.TryGetValue(module, out features) && features.Contains(environment.LicensedProduct));
        }

        internal static IEnumerable<string> Modules(IEnvironment environment)
        {
            return Directory.GetFiles(Path.Combine(environment.MOTOCODER_DIR, Constants.ModuleDirName), "*.xml")
                .Select(Path.GetFileNameWithoutExtension)
                .Where(module => IsAllowed(environment, module))
                .OrderBy(module => module, StringComparer.Ordinal);
        }

        /// <summary>
        /// Returns null where the module is not there or not allowed.
        /// </summary>
        internal static XmlDocument Load(IEnvironment environment, string module)
        {
            string path = Path.Combine(environment.MOTOCODER_DIR, Constants.ModuleDirName, module + ".xml");
            return IsAllowed(environment, module) && File.Exists(path) ? LoadXml(path) : null;
        }

        private static XmlDocument LoadXml(string path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            foreach (XmlNode ignored in document.SelectNodes("//*[@" + Constants.TorlalioCoderQueryIgnoreAttribute + "]").Cast<XmlNode>().ToList())
            {
                ignored.ParentNode.RemoveChild(ignored);
            }
            // The file is taken relative to the including file; the XPath defaults to every child of
            // the included document's root.
            foreach (XmlElement include in document.SelectNodes("//IncludeXML").Cast<XmlElement>().ToList())
            {
                string xpath = include.GetAttribute("XPath");
                XmlDocument included = LoadXml(Path.Combine(Path.GetDirectoryName(path), include.GetAttribute("File")));
                foreach (XmlNode node in included.SelectNodes(xpath.Length == 0 ? Constants.IncludeXMLDefaultXpath : xpath))
                {
                    include.ParentNode.InsertBefore(document.ImportNode(node, true), include);
                }
                include.ParentNode.RemoveChild(include);
            }
            return document;
        }

        /// <summary>
        /// The text of each node the XPath selects, one a line; "" where the module is missing.
        /// </summary>
        internal static string Texts(XmlDocument document, string xpath)
        {
            return document == null ? "" : Lines(document.SelectNodes(xpath).Cast<XmlNode>().Select(node => node.InnerText));
        }

        internal static string Lines(IEnumerable<string> items)
        {
            return string.Join("\n", items);
        }
    }
}
