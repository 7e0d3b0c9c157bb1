using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Obtanix.Sid;

namespace Obtanix.Sid.Tests
{
    /// <summary>
    /// The sample SID file shipped with the example, and small inline SID files for error paths.
    /// </summary>
    internal static class Sample
    {
        public static readonly string Path = System.IO.Path.Combine(AppContext.BaseDirectory, "sample.sid");

        public static SidDocument Open()
        {
            return new SidDocument(Path);
        }

        public static SidDocument OpenGZip()
        {
            MemoryStream compressed = new MemoryStream();
            using (GZipStream gzip = new GZipStream(compressed, CompressionMode.Compress, true))
            {
                byte[] plain = File.ReadAllBytes(Path);
                gzip.Write(plain, 0, plain.Length);
            }
            compressed.Position = 0;
            return new SidDocument(compressed);
        }

        /// <summary>
        /// A SID document whose root carries the given header and body.
        /// </summary>
        public static SidDocument Inline(string body, string header = "xsi:noNamespaceSchemaLocation=\"Sid19.xsd\" Identifier=\"Test\"")
        {
            string xml = "<?xml version=\"1.0\"?><SlpApp xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " + header + ">" + body + "</SlpApp>";
            return new SidDocument(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }
    }
}
