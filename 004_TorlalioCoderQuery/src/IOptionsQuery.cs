/*
 * Options query contract with Resource, Behavior and Module inputs and a Run method that returns a
 * string.
 */
namespace TorlalioCoderQuery
{
    public interface IOptionsQuery
    {
        string Resource { get; set; }
        string Behavior { get; set; }
        string Module { get; set; }
        string Run();
    }
}
