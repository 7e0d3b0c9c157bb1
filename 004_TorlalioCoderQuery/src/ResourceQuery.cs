using System.Linq;
using System.Xml;

namespace TorlalioCoderQuery
{
    public class ResourceQuery : IResourceQuery
    {
        private readonly IEnvironment environment;

        public ResourceQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        public string Behavior { get; set; }

        public string Module { get; set; }

        /// <summary>
        /// The Name of each Resource element that has a Behavior child with this text, one a line.
        /// </summary>
        public string Run()
        {
            XmlDocument document = ModuleStore.Load(environment, Module);
            return document == null ? "" : ModuleStore.Lines(document.SelectNodes("//Resource").Cast<XmlElement>()
                .Where(resource => resource.SelectNodes("Behavior").Cast<XmlNode>().Any(behavior => behavior.InnerText == Behavior))
                .Select(resource => resource.GetAttribute("Name")));
        }
    }
}
