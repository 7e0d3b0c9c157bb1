// Stand-in for the NAnt host: finds the files that a fileset include pattern names.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace NAnt.Core.Util
{
    public static class WildcardPattern
    {
        /// <summary>
        /// The full paths under baseDirectory that match pattern (*, ? within a folder name, ** for
        /// any folders), sorted; a pattern without wildcards gives its own full path.
        /// </summary>
        public static IList<string> Find(string baseDirectory, string pattern)
        {
            string fullPattern = Path.GetFullPath(Path.Combine(baseDirectory, pattern)).Replace('\\', '/');
            List<string> found = new List<string>();
            if (fullPattern.IndexOfAny(new char[] { '*', '?' }) < 0)
            {
                found.Add(Path.GetFullPath(fullPattern));
                return found;
            }
            int wildcard = fullPattern.IndexOfAny(new char[] { '*', '?' });
            string root = fullPattern.Substring(0, fullPattern.LastIndexOf('/', wildcard) + 1);
            if (!Directory.Exists(root))
            {
                return found;
            }
            Regex regex = new Regex("^" + ToRegex(fullPattern) + "$");
            foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                if (regex.IsMatch(file.Replace('\\', '/')))
                {
                    found.Add(Path.GetFullPath(file));
                }
            }
            found.Sort(System.StringComparer.Ordinal);
            return found;
        }

        private static string ToRegex(string pattern)
        {
            StringBuilder regex = new StringBuilder();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '*' && i + 1 < pattern.Length && pattern[i + 1] == '*')
                {
                    // "**/" matches no folder or any number of them.
                    bool slash = i + 2 < pattern.Length && pattern[i + 2] == '/';
                    regex.Append(slash ? "(.*/)?" : ".*");
                    i += slash ? 2 : 1;
                }
                else if (c == '*')
                {
                    regex.Append("[^/]*");
                }
                else if (c == '?')
                {
                    regex.Append("[^/]");
                }
                else
                {
                    regex.Append(Regex.Escape(c.ToString()));
                }
            }
            return regex.ToString();
        }
    }
}
