/*
 * Toolchain query contract with a settable Module input and a Run method that returns a string.
 */
namespace TorlalioCoderQuery
{
    public interface IToolchainQuery
    {
        string Module { get; set; }
        string Run();
    }
}
