/*
 * Loads one module through ModuleStore and lists the behaviors of a named resource. It returns ""
 * when the module is missing or not allowed.
 */
using System.Linq;
using System.Xml;

namespace TorlalioCoderQuery
{
    public class BehaviorQuery : IBehaviorQuery
    {
        private readonly IEnvironment environment;

        public BehaviorQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        public string Resource { get; set; }

        public string Module { get; set; }

        /// <summary>
        /// The Behavior children of the Resource element with this Name, one a line.
        /// </summary>
        public string Run()
        {
            XmlDocument document = ModuleStore.Load(environment, Module);
            // Every Resource element whose Name matches adds its own direct Behavior children, in
            // document order.
            return document == null ? "" : ModuleStore.Lines(document.SelectNodes("//Resource").Cast<XmlElement>()
                .Where(resource => resource.GetAttribute("Name") == Resource)
                .SelectMany(resource => resource.SelectNodes("Behavior").Cast<XmlNode>().Select(behavior => behavior.InnerText)));
        }
    }
}
