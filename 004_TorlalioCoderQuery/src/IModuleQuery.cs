/*
 * Module query contract that takes a ModulePattern and returns a string from Run.
 */
namespace TorlalioCoderQuery
{
    public interface IModuleQuery
    {
        string ModulePattern { get; set; }
        string Run();
    }
}
