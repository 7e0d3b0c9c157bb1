/*
 * Resource query contract with Behavior and Module inputs and a Run method that returns a string.
 */
namespace TorlalioCoderQuery
{
    public interface IResourceQuery
    {
        string Behavior { get; set; }
        string Module { get; set; }
        string Run();
    }
}
