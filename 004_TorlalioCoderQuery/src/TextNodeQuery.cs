namespace TorlalioCoderQuery
{
    public class TextNodeQuery : ITextNodeQuery
    {
        private readonly IEnvironment environment;

        public TextNodeQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        public string XPath { get; set; }

        public string Module { get; set; }

        /// <summary>
        /// The text of each node XPath selects in the module, one a line.
        /// </summary>
        public string Run()
        {
            return ModuleStore.Texts(ModuleStore.Load(environment, Module), XPath);
        }
    }
}
