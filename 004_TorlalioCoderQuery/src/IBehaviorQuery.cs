/*
 * Behavior query contract with settable Resource and Module inputs and a Run method that returns a
 * string.
 */
namespace TorlalioCoderQuery
{
    public interface IBehaviorQuery
    {
        string Resource { get; set; }
        string Module { get; set; }
        string Run();
    }
}
