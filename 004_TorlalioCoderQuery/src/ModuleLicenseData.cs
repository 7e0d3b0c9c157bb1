/*
 * Holds three static lookup tables of module identifier strings and one switch, with no methods of
 * its own. Released is an array of identifiers. Restricted is a list whose every entry also
 * appears in Released. ModuleFeatureXref maps most released identifiers to a one-item list of
 * strings such as StandardModules. The tables are linked only by sharing the same literal strings,
 * so a module added or renamed in one table must be changed by hand in the others to keep them in
 * step. All members are public, static and not readonly, so they are built once by the static
 * initializer and any later change is seen across the whole process.
 */
using System;
using System.Collections.Generic;

namespace TorlalioCoderQuery
{
    /// <summary>
    /// Being static, the class cannot be instantiated and serves only to group the shared tables.
    /// An exception thrown while building them, such as one from a duplicate dictionary key,
    /// surfaces as a TypeInitializationException on first access. After that the whole class stays
    /// unusable for the rest of the process.
    /// </summary>
    internal static class ModuleLicenseData
    {
        /// <summary>
        /// Starts true. It is a plain static field rather than a constant, so it can be changed at
        /// run time, and the new value is seen by every reader in the process. Nothing in this
        /// class reads it, so its effect depends entirely on the code that consults it.
        /// </summary>
        public static bool AllowReleasedModulesOnly = true;

        /// <summary>
        /// Identifiers are matched as whole literal strings, and the usual string comparisons are
        /// ordinal and case-sensitive. So "ECM-5554-112-0902-KD" and "ECM-5554-112-0902-xD" are
        /// separate entries, and the first entry only matches with its inner space. Seven entries
        /// have no key in ModuleFeatureXref: ClassicComponent, the three ClassicModule entries,
        /// ECM-0563-154-054-1100, ECM-0565-218-052-0600 and HFM-0S12-032-1001. Looking one of these
        /// up there with the indexer throws KeyNotFoundException, while TryGetValue returns false.
        /// Being an array, its length is fixed, though its elements can still be overwritten.
        /// </summary>
        public static String[] Released =
        {
            "1751-6456 1751-6457",
            "ACM-5644A-036-060-1300",
            "ClassicComponent",
            "ClassicModule-MPC555",
            "ClassicModule-MPC563",
            "ClassicModule-MPC565",
            "Component-MPC5534",
            "Component-MPC5553",
            "Component-MPC5554",
            "Component-MPC5566",
            "Component-MPC563",
            "Component-MPC5634M",
            "Component-MPC5642A",
            "Component-MPC5644A",
            "Component-MPC565",
            "Component-S12",
            "Component-S12G",
            "Component-S12X",
            "Component-S12XE",
            "DE-ECU-5534-046-1001",
            "DE-ECU-5534-046-1002",
            "ECM-0563-154-054-1100",
            "ECM-0565-218-052-0600",
            "ECM-0S12-024-0502",
            "ECM-0S12-024-0503",
            "ECM-0S12-024-0804",
            "ECM-5554-112-0902-KD",
            "ECM-5554-112-0902-KP",
            "ECM-5554-112-0902-xD",
            "ECM-5554-112-0902-xP",
            "ECM-5554-112-0904-xD",
            "ECM-5634M-070-061-1402",
            "ECM-5634M-070-061-1403",
            "ECM-5634M-070-061-1404",
            "ECM-5634M-070-061-1409",
            "ECM-5634M-070-061-1410",
            "ECM-5634M-070-061-1411",
            "ECM-5634M-070-061-1452",
            "ECM-5634M-070-061-1453",
            "ECM-5634M-070-061-1459",
            "ECM-5634M-070-061-1461",
            "ECM-5642A-112-049-1200",
            "ECM-5642A-112-049-1201",
            "ECM-5644A-086-056-1202",
            "ECM-5644A-086-056-1203",
            "ECM-5644A-086-056-1204",
            "ECM-5644A-086-056-1405",
            "ECM-5644A-086-056-1406",
            "ECM-5644A-086-056-1407",
            "ECM-5644A-112-048-1200",
            "ECM-5644A-112-048-1201",
            "ECM-5644A-112-048-1202",
            "ECM-5644A-112-048-1204",
            "ECM-5644A-112-048-1206",
            "ECM-5644A-112-062-1400",
            "ECM-5644A-112-064-1400",
            "ECM-S12G-112-059-1200",
            "ECM-S12G-112-063-1400",
            "ECM-S12X-070-1001",
            "ECM-S12X-070-1002",
            "GCM-0S12-024-0401-F",
            "GCM-0S12-080-057",
            "GCM-5634M-070-061-1405",
            "GCM-5634M-070-061-1455",
            "GCM-5644A-080-055-1202",
            "GCM-5644A-080-055-1203",
            "GCM-5644A-080-055-1204",
            "GCM-5644A-080-055-1405",
            "GCM-5644A-080-055-1406",
            "GCM-5644A-080-055-1407",
            "GCM-S12X-048-1001-DV-512",
            "GCM-S12X-048-1001-PREDV",
            "GCM-S12X-064-053-1100",
            "HFM-0S12-032-1001",
            "HFM-0S12-032-1002",
            "HFM-0S12-032-1003",
            "LECM-5566-210-041-1203",
            "LECM-5566-210-041-1204",
            "LECM-5566-210-041-1205",
            "LECM-5566-210-041-1206",
            "LECM-5566-210-065-1400",
            "LECM-5566-210-065-1401",
            "LECM-5566-210-065-1402",
            "LECM-5566-210-065-1403",
        };

        /// <summary>
        /// Each entry here also appears in Released, and every ModuleFeatureXref key whose mapped
        /// string is something other than StandardModules is listed here. The reverse does not
        /// hold. ECM-5634M-070-061-1404 and ECM-5634M-070-061-1410 are listed here yet map to
        /// StandardModules. ClassicComponent and ECM-0563-154-054-1100, among others, are listed
        /// here with no ModuleFeatureXref entry at all. List Contains checks are linear and
        /// case-sensitive, and because the list is mutable, an Add or Remove at run time changes
        /// membership for every caller.
        /// </summary>
        public static List<string> Restricted = new List<String>
        {
            "ACM-5644A-036-060-1300",
            "ClassicComponent",
            "ClassicModule-MPC555",
            "ClassicModule-MPC563",
            "ClassicModule-MPC565",
            "DE-ECU-5534-046-1001",
            "DE-ECU-5534-046-1002",
            "ECM-0563-154-054-1100",
            "ECM-0565-218-052-0600",
            "ECM-5634M-070-061-1404",
            "ECM-5634M-070-061-1410",
            "ECM-5644A-112-048-1200",
            "ECM-5644A-112-048-1201",
            "ECM-5644A-112-048-1202",
            "ECM-5644A-112-062-1400",
            "GCM-0S12-080-057",
            "GCM-S12X-048-1001-DV-512",
            "GCM-S12X-048-1001-PREDV",
            "HFM-0S12-032-1001",
            "HFM-0S12-032-1002",
            "HFM-0S12-032-1003",
        };

        /// <summary>
        /// Each value list holds exactly one string, and several modules share one. For example,
        /// GCM-S12X-048-1001-DV-512 and GCM-S12X-048-1001-PREDV both map to GCM-S12X-048-1001.
        /// HFM-0S12-032-1002, HFM-0S12-032-1003 and GCM-0S12-080-057 all map to the string
        /// HFM-0S12-032-1001, which itself has no key here. Keys must stay unique, because the
        /// collection initializer calls Add and a repeated key throws ArgumentException while the
        /// class is initialized. Lookups use the default string comparer, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public static Dictionary<string, List<string>> ModuleFeatureXref = new Dictionary<string, List<string>>
        {
            {"1751-6456 1751-6457", new List<string>
                {
                    "StandardModules"
                }
            },

            {"ACM-5644A-036-060-1300", new List<string>
                {
                    "ACM-5644A-Family"
                }
            },

            {"Component-MPC5534", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5553", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5554", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5566", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC563", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5634M", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5642A", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC5644A", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-MPC565", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-S12", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-S12G", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-S12X", new List<string>
                {
                    "StandardModules"
                }
            },

            {"Component-S12XE", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "DE-ECU-5534-046-1001", new List<string>
                {
                    "DE-ECU_Support"
                }
            },

            {
                "DE-ECU-5534-046-1002", new List<string>
                {
                    "DE-ECU_Support"
                }
            },

            {
                "ECM-0S12-024-0502", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-0S12-024-0503", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-0S12-024-0804", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5554-112-0902-KD", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5554-112-0902-KP", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5554-112-0902-xD", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5554-112-0902-xP", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5554-112-0904-xD", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1402", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1403", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1404", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1409", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1410", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1411", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1452", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1453", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1459", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5634M-070-061-1461", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5642A-112-049-1200", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5642A-112-049-1201", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1202", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1203", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1204", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1405", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1406", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-086-056-1407", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-112-048-1200", new List<string>
                {
                    "ECM-55xx-112-04x"
                }
            },

            {
                "ECM-5644A-112-048-1201", new List<string>
                {
                    "ECM-55xx-112-04x"
                }
            },

            {
                "ECM-5644A-112-048-1202", new List<string>
                {
                    "ECM-55xx-112-04x"
                }
            },

            {
                "ECM-5644A-112-048-1204", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-112-048-1206", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-5644A-112-062-1400", new List<string>
                {
                    "ECM-5644A-112-062"
                }
            },

            {
                "ECM-5644A-112-064-1400", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-S12G-112-059-1200", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-S12G-112-063-1400", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-S12X-070-1001", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "ECM-S12X-070-1002", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-0S12-024-0401-F", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-0S12-080-057", new List<string>
                {
                    "HFM-0S12-032-1001"
                }
            },

            {
                "GCM-5634M-070-061-1405", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5634M-070-061-1455", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1202", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1203", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1204", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1405", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1406", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-5644A-080-055-1407", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "GCM-S12X-048-1001-DV-512", new List<string>
                {
                    "GCM-S12X-048-1001"
                }
            },

            {
                "GCM-S12X-048-1001-PREDV", new List<string>
                {
                    "GCM-S12X-048-1001"
                }
            },

            {
                "GCM-S12X-064-053-1100", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "HFM-0S12-032-1002", new List<string>
                {
                    "HFM-0S12-032-1001"
                }
            },

            {
                "HFM-0S12-032-1003", new List<string>
                {
                    "HFM-0S12-032-1001"
                }
            },

            {
                "LECM-5566-210-041-1203", new List<string>
                {
                    "StandardModules"
                }
            },

            {
                "LECM-5566-210-041-1204", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-041-1205", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-041-1206", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-065-1400", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-065-1401", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-065-1402", new List<string>
                {
                    "StandardModules"
                }
            },

            {

                "LECM-5566-210-065-1403", new List<string>
                {
                    "StandardModules"
                }
            },

        };

    }
}
