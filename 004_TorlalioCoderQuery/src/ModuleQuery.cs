using System.IO.Enumeration;
using System.Linq;

namespace TorlalioCoderQuery
{
    public class ModuleQuery : IModuleQuery
    {
        private readonly IEnvironment environment;

        public ModuleQuery(IEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Matched case-sensitively, with * for any run of characters and ? for one character.
        /// </summary>
        public string ModulePattern { get; set; }

        /// <summary>
        /// The names of the allowed modules that match the pattern, one a line.
        /// </summary>
        public string Run()
        {
            return ModuleStore.Lines(ModuleStore.Modules(environment)
                .Where(module => FileSystemName.MatchesSimpleExpression(ModulePattern, module, false)));
        }
    }
}
