/*
 * Environment contract exposing settable MOTOCODER_DIR, licensed product and licensed version
 * strings.
 */
namespace TorlalioCoderQuery
{
    public interface IEnvironment
    {
        string MOTOCODER_DIR { get; set; }
        string LicensedProduct { get; set; }
        string LicensedVersion { get; set; }
    }
}
