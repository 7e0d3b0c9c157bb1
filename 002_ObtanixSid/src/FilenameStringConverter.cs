using System;

namespace Obtanix.Sid {
    /// <summary>
    /// Data Item names may include characters not permitted in filenames
    /// for storing in a Service Tool System.  These functions escape those
    /// characters during store and retrieval from the file system.
    /// </summary>
    public class FilenameStringConverter {
        /// <summary>
        /// Each character's position must match its entry in Replacement.
        /// </summary>
        private const string Reserved = "\\/:*?\"<>|";

        private static readonly string[] Replacement = new string[]{
            "%5c", "%2f", "%3a", "%2a", "%3f", "%22", "%3c", "%3e", "%7c"};

        /// <summary>
        /// Each reserved character becomes a three-character escape, so "a:b" becomes "a%3ab". A
        /// '%' already in the input is not escaped, so decoding is not exact for names that already
        /// contain "%3a" and similar text.
        /// </summary>
        public static string Encode(string rawString) {
            string filename = rawString;
            for(int i = 0; i < filename.Length; i++) {
                int pos = Reserved.IndexOf(filename[i]);
                if (pos >= 0)
                {
                    filename = filename.Remove(i,1);
                    filename = filename.Insert(i,Replacement[pos]);

                    // This skips past the inserted escape so it is not scanned again. The loop's
                    // i++ covers the remaining position.
                    i += Replacement[pos].Length - 1;
                }
            }

            return filename;
        }

        /// <summary>
        /// Escapes are matched in either letter case, so "%3A" also decodes to ':'.
        /// </summary>
        public static string Decode(string filename) {
            string rawString = filename;
            for (int i = 0; i < Replacement.Length; i++)
            {
                rawString = rawString.Replace(Replacement[i].ToLower(),
                    Reserved[i].ToString());

                rawString = rawString.Replace(Replacement[i].ToUpper(),
                    Reserved[i].ToString());
            }
            return rawString;
        }
    }
}
