/*
 * Describes a string data type by its encoding, maximum byte size and a null-termination flag, and
 * reads and writes string values through that encoding. Instances come from explicit arguments,
 * from an XML type node, or from BuildDescriptor for one numeric type id. IsValid drives CanParse,
 * IsPartialInputValid and CreateValue: the string must round-trip through the encoding and fit in
 * the byte limit. A lazily filled static map ties SID encoding names to Encoding instances for
 * lookups in both directions.
 */
#region Using Directives

using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Xml;
using Obtanix.Utility;

#endregion

namespace Obtanix.Sid.Descriptors
{
    #region Types

    [Serializable]
    public class StringDescriptor : IBasicDataTypeDescriptor
    {
        #region Fields

        /// <summary>
        /// Byte size given to descriptors built from the type id in BuildDescriptor.
        /// </summary>
        private const int MaximumByteCount    = 128;
        private const byte StringServlinkTypeId = 80;
        private readonly int _maxSize;
        /// <summary>
        /// Shared by all instances and filled by FillMap on first use; it starts empty.
        /// </summary>
        private static ListDictionary _encodingMap = new ListDictionary();
        private Encoding _encoding = Encoding.ASCII;

        private readonly bool _nullTerminated;

        #endregion

        #region Construction

        public StringDescriptor(Encoding encoding, int maxSize, bool nullTerminated)
        {
            _encoding           = encoding;
            _maxSize            = maxSize;
            _nullTerminated     = nullTerminated;
        }

        /// <summary>
        /// Defaults to null termination, so the terminator counts against maxSize in IsValid.
        /// </summary>
        public StringDescriptor(Encoding encoding, int maxSize)
            : this(encoding, maxSize, true)
        {
        }

        /// <summary>
        /// Unknown attributes are traced and skipped. A missing MaximumSize leaves the size at 0,
        /// so HasWriteCapacity is false.
        /// </summary>
        public StringDescriptor(XmlNode dataTypeNode)
        {
            // Do we have any attributes?
            string encodingName = "ASCII";
            foreach(XmlNode xmlNode in dataTypeNode.Attributes)
            {
                if(xmlNode.Name.Equals("MaximumSize"))
                {
                    _maxSize = XmlConvert.ToInt32(xmlNode.Value);
                }
                else if (xmlNode.Name.Equals("Encoding"))
                {
                    encodingName = xmlNode.Value;
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Unexpected attribute in String definition.", "SID Parser");
                    continue;
                }
            }

            // Looks the name up through EncodingMap; a null result raises FormatException below
            // instead of leaving the descriptor without an encoding.
            _encoding = EncodingMap.GetEncoding(encodingName);

            if (_encoding == null)
            {
                throw new FormatException(string.Format("Encoding ({0}) not supported.", encodingName));
            }

            // Strings read from XML are always null-terminated; neither attribute can change this.
            _nullTerminated = true;
        }

        #endregion

        #region Attributes

        public Encoding Encoding
        {
            get
            {
                return _encoding;
            }
        }

        public int MaxSize
        {
            get
            {
                return _maxSize;
            }
        }

        public int ByteCount
        {
            get
            {
                return MaxSize;
            }
        }

        #endregion

        #region Public Methods

        public override bool Equals(Object other)
        {
            StringDescriptor otherDescriptor = other as StringDescriptor;

            if (otherDescriptor == null)
            {
                return false;
            }

            // Compares only size and encoding; the null-termination flag is not part of equality
            // or of GetHashCode.
            return otherDescriptor._maxSize.Equals(_maxSize) && 
                   otherDescriptor._encoding.Equals(_encoding);
        }

        /// <summary>
        /// Returns a hash code for this data
        /// </summary>
        /// <returns>The hash code for the object</returns>
        public override int GetHashCode()
        {
            return _encoding.GetHashCode() ^ _maxSize;
        }

        public override string ToString()
        {
            return string.Format("{0} - Encoding: {1}, MaxSize: {2}", 
                base.ToString(), _encoding, _maxSize);
        }

        public string EncodingAsSidString()
        {
            return GetEncodingString(_encoding);
        }

        public bool IsValid(string value)
        {
            // Rejects text the encoding cannot represent: in ASCII "é" becomes "?" after the round
            // trip, so the strings differ. A null value throws NullReferenceException here.
            if (!value.Equals(_encoding.GetString(_encoding.GetBytes(value))))
            {
                return false;
            }

            // The terminator is counted as part of the value. For example, "abc" in
            // null-terminated ASCII takes 4 bytes and fits a MaxSize of 4 but not 3. Preamble
            // bytes are not counted.
            string encodingString = _nullTerminated ? value + '\0' : value;

            return (_encoding.GetByteCount(encodingString) <= _maxSize);
        }

        public string WriteConstraintAsString()
        {
            // UTF-8 takes one to three bytes per character in this estimate, so a range is shown.
            // With MaxSize 128 and no BOM, this gives 41..127.
            if (_encoding is UTF8Encoding)
            {
                return string.Format("Enter up to {0}..{1} characters.  Limit varies with different characters.", MaxCharCount(3), MaxCharCount(1));
            }
            else
            {
                // Uses 1 byte per character for ASCII and 2 for anything else. For example, UTF-16
                // with a BOM and MaxSize 128 gives (128 - 2) / 2 - 1 = 62.
                return string.Format("Enter up to {0} characters.", MaxCharCount(BytesPerCharacter));
            }
        }

        #endregion

        #region IBasicDataTypeDescriptor Members

        public bool HasWriteCapacity
        {
            get
            {
                return (_maxSize > 0);
            }
        }

        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            return null;
        }

        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            return null;
        }

        public bool CanParse(TextValue inputValue)
        {
            return IsValid(inputValue.AsString());
        }

        public bool IsPartialInputValid(TextValue inputValue)
        {
            return IsValid(inputValue.AsString());
        }

        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            return false;
        }

        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            dataStream.WriteString(value.AsString(), _encoding);
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            return new TextValue(dataStream.ReadString(_encoding));
        }

        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            dataStream.WriteUInt8(StringServlinkTypeId);
        }

        public int Compare(TextValue value1, TextValue value2)
        {
            return string.Compare(value1.AsString(), value2.AsString());
        }

        /// <summary>
        /// Round-trips the text through its primitive string form, using the overload that takes
        /// the culture, and tags the new value with that culture.
        /// </summary>
        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo);
        }

        public TextValue CreateValue(String value)
        {
            TextValue textValue = new TextValue(value);

            // Uses the same encoding and length rules as IsValid and throws rather than return an
            // invalid value.
            if (!CanParse(textValue))
            {
                throw new ArgumentException( "Invalid value" );
            }

            return textValue;
        }

        public bool SupportsTextSearch
        {
            get { return true; }
        }

        public IConvertible ConvertToPrimitive(TextValue value)
        {
            return value.AsString();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns null for a name not in the map; the key match is exact, including case and the "
        /// BOM" suffix.
        /// </summary>
        public static Encoding GetEncoding(string encodingString)
        {
            FillMap();
            return (Encoding)_encodingMap[encodingString];
        }

        #endregion

        #region Private Methods

        private int MaxCharCount(int bytesPerCharacter)
        {
            // -1 accounts for our NullTermination character
            return (_maxSize - _encoding.GetPreamble().Length) / bytesPerCharacter - 1;
        }

        private int BytesPerCharacter
        {
            get
            {
                if (_encoding is ASCIIEncoding)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }

        private static string GetEncodingString(Encoding encoding)
        {
            FillMap();

            foreach (System.Collections.DictionaryEntry dictionaryEntry in _encodingMap)
            {
                // Equals compares byte order and BOM as well as the type; an unlisted encoding
                // yields an empty string.
                if (dictionaryEntry.Value.Equals(encoding))
                {
                    return (string)dictionaryEntry.Key;
                }
            }

            return string.Empty;
        }

        private static void FillMap()
        {
            // The map is filled once, when it is still empty. The BOM variants differ from the
            // plain entries only in their preamble, which lets GetEncodingString tell them apart.
            if (_encodingMap.Count == 0)
            {
                _encodingMap.Add("ASCII", Encoding.ASCII);
                _encodingMap.Add("UTF-8", new UTF8Encoding(false));
                _encodingMap.Add("UTF-16LE", new UnicodeEncoding(false, false));
                _encodingMap.Add("UTF-16BE", new UnicodeEncoding(true, false));
                _encodingMap.Add("UTF-8 BOM", new UTF8Encoding(true));
                _encodingMap.Add("UTF-16LE BOM", new UnicodeEncoding(false, true));
                _encodingMap.Add("UTF-16BE BOM", new UnicodeEncoding(true, true));
            }
        }

        #endregion

        #region Descriptor Construction

        /// <summary>
        /// Returns an ASCII descriptor for StringServlinkTypeId and null for any other id, so
        /// callers can try several descriptor builders in turn.
        /// </summary>
        public static IDataTypeDescriptor BuildDescriptor(byte servlinkTypeId)
        {
            if(servlinkTypeId == StringServlinkTypeId)
            {
                return new StringDescriptor(System.Text.Encoding.ASCII, MaximumByteCount);
            }
            return null;
        }

        #endregion

    }
    #endregion
}
