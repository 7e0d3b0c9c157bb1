/*
 * Loads one module through ModuleStore and lists its native type sizes. It returns "" when the
 * module is missing or not allowed.
 */
using System.Linq;
using System.Xml;

namespace TorlalioCoderQuery
{
    public class NativeSizesQuery : INativeSizesQuery
    {
        private readonly IEnvironment environment;

        public NativeSizesQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        public string Module { get; set; }

        /// <summary>
        /// The module's NativeSize elements as "Type=size", one a line.
        /// </summary>
        public string Run()
        {
            XmlDocument document = ModuleStore.Load(environment, Module);
            // An element without a Type attribute yields "=size", because GetAttribute returns ""
            // when the attribute is missing.
            return document == null ? "" : ModuleStore.Lines(document.SelectNodes("//NativeSize").Cast<XmlElement>()
                .Select(size => size.GetAttribute("Type") + "=" + size.InnerText));
        }
    }
}
