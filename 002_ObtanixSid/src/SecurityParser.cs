/*
 * Accumulates the read and write security levels for one item across any number of Security
 * elements, keeping the highest of each and keeping write at least as high as read. The context
 * string only labels log messages.
 */
using System;
using System.Xml;
using System.Diagnostics;

namespace Obtanix.Sid {
    class SecurityParser {
        private readonly string _context;

        public SecurityParser(string context) {
            _context = context;
        }

        /// <summary>
        /// Level defaults to 0; a missing Operation leaves it empty, which is logged as
        /// unsupported.
        /// </summary>
        public void Parse(XmlNode securityNode) {
            string operation = string.Empty;
            int level = 0;

            foreach (XmlNode attribute in securityNode.Attributes)
            {
                if (attribute.Name.Equals("Operation"))
                {
                    operation = attribute.Value;
                }
                else if (attribute.Name.Equals("Level"))
                {
                    level = XmlConvert.ToInt32(attribute.Value);
                }
                else
                {
                    Trace.WriteLine(string.Format(@"Unexpected security attribute ({0}) in {1} in SID file.", attribute.Name, _context), "SID Parser");
                }
            }

            if (operation.Equals("Read"))
            {
                ReadLevel = Math.Max(ReadLevel, level);
                // Raising the read level also raises write, e.g. Write 2 then Read 5 leaves both
                // at 5.
                WriteLevel = Math.Max(ReadLevel, WriteLevel);
            }
            else if (operation.Equals("Write"))
            {
                // Write never drops below read: Read 3 then Write 1 leaves WriteLevel at 3.
                WriteLevel = Math.Max(WriteLevel, Math.Max(ReadLevel, level));
            }
            else
            {
                Trace.WriteLine(string.Format(@"Unsupported Security Operation ({0}) in ({1}) in SID file.", operation, _context), "SID Parser");
            }
        }

        /// <summary>
        /// Both levels start at 0 and can only rise.
        /// </summary>
        public int WriteLevel
        {
            get;
            private set;
        }

        public int ReadLevel
        {
            get;
            private set;
        }
    }
}
