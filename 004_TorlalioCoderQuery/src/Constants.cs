/*
 * Shared string constants naming a directory, a default XPath expression and an attribute.
 */
namespace TorlalioCoderQuery
{
    public static class Constants
    {
        public const string MOTOCODER_DIR = "MOTOCODER_DIR";
        public const string ModuleDirName = @"Modules";
        public const string IncludeXMLDefaultXpath = @"/*/*";
        public const string TorlalioCoderQueryIgnoreAttribute = @"TorlalioCoderQueryIgnore";
    }
}
