/*
 * Loads the module named by Module through the injected environment and hands it to
 * ModuleStore.Texts with the fixed XPath //Toolchain, so it works like TextNodeQuery with that
 * path built in.
 */
namespace TorlalioCoderQuery
{
    public class ToolchainQuery : IToolchainQuery
    {
        private readonly IEnvironment environment;

        public ToolchainQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        public string Module { get; set; }

        /// <summary>
        /// The module's Toolchain elements, one a line.
        /// </summary>
        public string Run()
        {
            return ModuleStore.Texts(ModuleStore.Load(environment, Module), "//Toolchain");
        }
    }
}
