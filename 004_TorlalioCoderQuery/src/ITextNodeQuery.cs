/*
 * Text node query contract that pairs a Module with an XPath; Run returns a string.
 */
namespace TorlalioCoderQuery
{
    public interface ITextNodeQuery
    {
        string Module { get; set; }
        string XPath { get; set; }
        string Run();
    }
}
