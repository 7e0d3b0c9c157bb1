/*
 * Describes a compound data type made of named fields, each with its own data type descriptor,
 * built either from a SID Structure element or in code. Values are TextValues with one element per
 * stored field in declaration order, and parsing, stream reads and writes, and primitive
 * conversion all walk the fields in that order. A bit-fields field is stored as one value but
 * expands into several logical sub-fields through Fields, ExtractFieldValue and
 * GetValueFromFieldValues, so logical and stored indexes can differ. Range limits, comparison and
 * partial-input checks throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml;

using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// The order of _fields defines both the element positions in values and the byte layout on a
    /// stream.
    /// </summary>
    [Serializable]
    public class StructureDescriptor : ICompoundDataTypeDescriptor, IEquatable<StructureDescriptor>
    {
        #region Constants

        /// <summary>
        /// Written as one byte by WriteServlinkTypeIdToStream.
        /// </summary>
        private const byte ServlinkTypeIdentifier = 0x44;

        #endregion


        #region Fields

        /// <summary>
        /// Stored fields in declaration order. A bit-fields entry takes one slot here, even though
        /// Fields expands it into several.
        /// </summary>
        private readonly List<KeyValuePair<string, IDataTypeDescriptor>> _fields;

        #endregion


        #region Initialization

        /// <summary>
        /// Attempts to parse a node into a StructureDescriptor, and reports any errors.
        /// </summary>
        /// <param name="structureNode">Node to parse.</param>
        public static void Parse(XmlNode structureNode, string schemaVersion,
                                 Dictionary<string, StructureDescriptor>
                                     structureDescriptors, IDictionary enumerationDescriptors, string namePrefix)
        {
            // Any exception is traced and swallowed, including format errors and a duplicate key
            // from Dictionary.Add. A bad structure is then simply missing from the dictionary.
            try
            {
                StructureDescriptor structureDescriptor =
                    new StructureDescriptor(structureNode, schemaVersion, namePrefix, enumerationDescriptors);
                // Keyed by the escaped, prefixed name. A second structure with the same key throws
                // ArgumentException, which the catch below handles.
                structureDescriptors.Add(structureDescriptor.Name.EscapedName, structureDescriptor);
            }
            catch (Exception e)
            {
                Trace.WriteLine("Invalid StructureDescriptor: " + e.Message);
            }
        }

        /// <summary>
        /// Constructs a StructureDescriptor by parsing information in XML format.
        /// </summary>
        /// <param name="structureNode">XML data containing information about </param>
        /// <param name="schemaVersion">version attribute of SlpApp element in SID file.</param>
        /// <param name="namePrefix">current component prefix to append to parameter names</param>
        /// <param name="enumerationDescriptors">enumerations defined in the sid file</param>
        public StructureDescriptor(XmlNode structureNode, string schemaVersion, string namePrefix,
                                   IDictionary enumerationDescriptors)
        {
            _fields = new List<KeyValuePair<string, IDataTypeDescriptor>>();
            // Attributes are parsed first so that Name is set before field parsing uses it in
            // trace and exception messages.
            ParseStructureAttributes(structureNode, namePrefix);
            ParseStructureChildElements(structureNode, schemaVersion, enumerationDescriptors);
        }


        /// <summary>
        /// Constructor used to create custom Structures from code.
        /// </summary>
        public StructureDescriptor(ParameterName name, IList<KeyValuePair<string, IDataTypeDescriptor>> fields)
        {
            Name = name;
            // The list is copied, so later changes to the caller's list do not reach this
            // descriptor. Name may be null, as the anonymous constructor passes.
            _fields = new List<KeyValuePair<string, IDataTypeDescriptor>>(fields);
        }


        /// <summary>
        /// Constructor used to create anonymous Structures from code.
        /// </summary>
        /// <param name="fieldTypes">List of types, one for each structure field</param>
        public StructureDescriptor(IDataTypeDescriptor[] fieldTypes)
            : this(null,
                   Array.ConvertAll(fieldTypes, fieldType => new KeyValuePair<string, IDataTypeDescriptor>(null, fieldType)))
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Scaled name of the data type parameter.
        /// </summary>
        public ParameterName Name
        {
            // Set during XML parsing or by the code constructor; it is null for anonymous
            // structures.
            get; 
            private set;
        }
        
        public IList<KeyValuePair<string, IDataTypeDescriptor>> Fields
        {
            get
            {
                // A fresh list is built on each call, with bit-fields entries replaced by their
                // sub-fields. For example, fields A, B (bit-fields with 3 sub-fields) and C give 5
                // entries.
                List<KeyValuePair<string, IDataTypeDescriptor>> subFields = new List<KeyValuePair<string, IDataTypeDescriptor>>();
                foreach (KeyValuePair<string, IDataTypeDescriptor> field in _fields)
                {
                    if (field.Value is BitFieldsDescriptor)
                    {
                        subFields.AddRange(((BitFieldsDescriptor)field.Value).GetFields());
                    }
                    else
                    {
                        subFields.Add(new KeyValuePair<string, IDataTypeDescriptor>(field.Key, field.Value));
                    }
                }
                return subFields;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Extracts the field values appropriate to this structure's fields from a space-delimited input string.
        /// </summary>
        /// <param name="initialValue">Space-delimited input string</param>
        /// <returns>TextValue containing one element for each structure field.</returns>
        public TextValue Parse(string initialValue)
        {
            // Splitting on single spaces means consecutive spaces produce empty parts and usually
            // a count mismatch. For example, "1  2" gives three parts.
            string[] parsedInitialValue = initialValue.Split(' ');
            if (parsedInitialValue.Length != _fields.Count)
            {
                throw new FormatException(
                    String.Format("Incorrect number of values in StructureItem ({0}), InitialValue  in SID file.",
                                  Name));
            }

            for (int index = 0; index < _fields.Count; index++)
            {
                IDataTypeDescriptor dataType = _fields[index].Value;
                // Enumerated fields have their text replaced by what the enumeration's GetName
                // returns before the check, and that replaced text goes into the result. Other
                // fields keep their text.
                parsedInitialValue[index] = OptimizeEnumeratedInitialValue(dataType, parsedInitialValue[index]);
                TextValue fieldValue = new TextValue(parsedInitialValue[index]);
                // The first field that fails to parse aborts with a FormatException naming the
                // structure but not the field.
                if (!dataType.CanParse(fieldValue))
                {
                    throw new FormatException(String.Format("Invalid initial value for StructureItem ({0}) in SID file."
                                                      , Name));
                }
            }

            // The result is tagged with the invariant culture.
            return new TextValue(parsedInitialValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Optimize initial value for it to be use as a base parameter.
        /// </summary>
        /// <param name="initialValue">initialValue to optimize</param>
        private static string OptimizeEnumeratedInitialValue(IDataTypeDescriptor dataType, string initialValue)
        {
            if (!(dataType is EnumeratedIntegerDescriptor))
            {
                return initialValue;
            }
            EnumerationDescriptor enumeration = ((EnumeratedIntegerDescriptor) dataType).Enumeration;
            return enumeration.GetName(new TextValue(initialValue));
        }
        
        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            // compound data types do not support range restrictions
            throw new NotSupportedException();
        }

        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            // compound data types do not support range restrictions
            throw new NotSupportedException();
        }

        /// <summary>
        /// The element count must equal the stored field count, not the expanded logical count.
        /// Each element is then checked by its own field type, stopping at the first failure.
        /// </summary>
        public bool CanParse(TextValue inputValue)
        {
            if (inputValue.ElementCount != _fields.Count)
            {
                return false;
            }

            for (int i = 0; i < _fields.Count; i++)
            {
                if (!_fields[i].Value.CanParse(inputValue[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public bool IsPartialInputValid(TextValue inputValue)
        {
            throw new NotSupportedException();
        }

        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            // compound data types do not support range restrictions
            throw new NotSupportedException();
        }

        /// <summary>
        /// Fields are written back to back in declaration order, with no count or separators.
        /// ReadValueFromStream depends on reading the same sequence.
        /// </summary>
        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
            if (value.ElementCount != _fields.Count)
            {
                throw new ArgumentException("invalid value");
            }

            for (int i = 0; i < value.ElementCount; ++i)
            {
                _fields[i].Value.WriteValueToStream(value[i], dataStream);
            }
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            // Each field reads from the current stream position in declaration order, so the
            // stream must hold exactly the layout that WriteValueToStream produces.
            List<TextValue> fieldValues = new List<TextValue>();

            _fields.ForEach(field =>
                                {
                                    fieldValues.Add(field.Value.ReadValueFromStream(dataStream));
                                });

            return new TextValue(fieldValues.ToArray());
        }

        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            dataStream.WriteUInt8(ServlinkTypeIdentifier);
        }

        public int Compare(TextValue value1, TextValue value2)
        {
            // not supported
            throw new NotSupportedException();
        }

        public int ByteCount
        {
            get
            {
                // Recomputed on every access as the sum of field sizes. For example, fields of 2,
                // 4 and 1 bytes give 7.
                int size = 0;
                _fields.ForEach(field =>
                                    {
                                        size += field.Value.ByteCount;
                                    });
                return size;
            }
        }

        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            // Each field is turned into a primitive and re-rendered in the target culture, so this
            // inherits ConvertToPrimitive's count check and casts.
            return TextValue.From<IConvertible>(ConvertToPrimitive(value),
                primitive => primitive.ToString(cultureInfo),
                cultureInfo);
        }

        public TextValue CreateValue(String value)
        {
            TextValue textValue = TextValue.FromSpaceDelimited(value);
            if (!CanParse(textValue))
            {
                throw new ArgumentException("Invalid value");
            }
            return textValue;
        }


        public bool SupportsTextSearch
        {
            get { return true; }
        }

        public IConvertible[] ConvertToPrimitive(TextValue value)
        {
            // A value whose element count differs from the stored field count is rejected before
            // any conversion.
            if (_fields.Count != value.ElementCount)
            {
                throw new ArgumentException("Invalid value.");
            }

            List<IConvertible> convertedValues = new List<IConvertible>();

            for (int index = 0; index < value.ElementCount; ++index)
            {
                // Every field type must implement IBasicDataTypeDescriptor, or the cast throws
                // InvalidCastException.
                convertedValues.Add(((IBasicDataTypeDescriptor)_fields[index].Value).ConvertToPrimitive(value[index]));
            }

            return convertedValues.ToArray();
        }

        public bool Equals(StructureDescriptor other)
        {
            // Field order matters and each descriptor is compared with Equals. GetHashCode uses
            // the field count.
            return other != null &&
                   Object.Equals(Name, other.Name) &&
                   _fields.SequenceEqual(other._fields);
        }

        public override bool Equals(Object obj)
        {
            return Equals(obj as StructureDescriptor);
        }

        public override Int32 GetHashCode()
        {
            return _fields.Count;
        }

        /// <summary>
        /// logicalFieldIndex counts expanded sub-fields, and valueIndex counts stored values. The
        /// loop moves i, the logical index of the stored value, forward past sub-fields as it walks.
        /// </summary>
        public TextValue ExtractFieldValue(TextValue value, int logicalFieldIndex)
        {
            IDataTypeDescriptor dataType = null;
            int valueIndex = 0;
            // Trace with fields A, B (bit-fields, 2 sub-fields) and C. For logical index 2, A
            // moves i to 1, then B matches at j = 1 and returns its second sub-field from
            // value[1]. For index 3, B moves i to 3, then C matches. An index past the last field
            // makes _fields throw ArgumentOutOfRangeException.
            for (int i = 0; i <= logicalFieldIndex; valueIndex++)
            {
                dataType = _fields[valueIndex].Value;
                if (dataType is BitFieldsDescriptor)
                {
                    int j = 0;
                    foreach (KeyValuePair<string, IDataTypeDescriptor> bitField in ((BitFieldsDescriptor)dataType).GetFields())
                    {
                        if (i + j == logicalFieldIndex)
                        {
                            return new TextValue(((IBitFieldDataTypeDescriptor)bitField.Value).ExtractFieldValue(value[valueIndex]));
                        }
                        j++;
                    }
                    i += j;
                }
                else if (i++ == logicalFieldIndex)
                {
                    // break skips the loop's valueIndex++, so valueIndex still points at the
                    // matched field when value[valueIndex] is returned.
                    break;
                }
            }

            return value[valueIndex];
        }

        /// <summary>
        /// Reverses the expansion. Each plain field takes one logical element, and a bit-fields
        /// descriptor builds one stored value from its FieldsCount logical elements starting at the
        /// current index. For example, logical A, B1, B2, C become three stored values.
        /// </summary>
        public TextValue GetValueFromFieldValues(TextValue logicalValue)
        {
            List<TextValue> values = new List<TextValue>();
            int logicalFieldIndex = 0;
            foreach (KeyValuePair<string, IDataTypeDescriptor> field in _fields)
            {
                IDataTypeDescriptor fieldDataType = field.Value;
                if (fieldDataType is BitFieldsDescriptor)
                {
                    BitFieldsDescriptor bitFields = (BitFieldsDescriptor) fieldDataType;
                    values.Add(bitFields.GetValue(logicalValue, logicalFieldIndex));
                    logicalFieldIndex += bitFields.FieldsCount;
                }
                else
                {
                    values.Add(logicalValue[logicalFieldIndex]);
                    logicalFieldIndex++;
                }
            }

            return new TextValue(values.ToArray());
        }

        #endregion


        #region Private methods

        private void ParseStructureAttributes(XmlNode structureNode, string namePrefix)
        {
            // Only Name is used, and it is concatenated after namePrefix, so prefix "X." and Name
            // "S" give "X.S". Any other attribute is traced and ignored.
            foreach (XmlNode attribute in structureNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    Name = new ParameterName(namePrefix + attribute.Value);
                }
                else
                {
                    Trace.WriteLine(
                        string.Format("Unexpected attribute ({0}) in Structure ({1}) in SID file.", attribute.Name, Name),
                        "SID Parser");
                }
            }

            // A missing Name is traced and then thrown, which aborts construction. The static
            // Parse catches it.
            if (Name == null)
            {
                const string message = "Missing Name attribute in Structure definition in SID file.";
                Trace.WriteLine(message, "SID Parser");
                throw new FormatException(message);
            }
        }

        private void ParseStructureChildElements(XmlNode structureNode, string schemaVersion, IDictionary enumerationDescriptors)
        {
            // Every child that is not named Field is traced and skipped. This includes comment
            // nodes, whose Name is "#comment".
            foreach (XmlNode childNode in structureNode.ChildNodes)
            {
                if (childNode.Name.Equals("Field"))
                {
                    _fields.Add(ParseField(childNode, schemaVersion, enumerationDescriptors));
                }
                else
                {
                    Trace.WriteLine(
                        String.Format("Unsupported element ({0}) in Structure ({1}) in SID file.", childNode.Name, Name),
                        "SID Parser");
                }
            }
            // A structure with no Field children is rejected.
            if (_fields.Count < 1)
            {
                string message = String.Format("Structure ({0}) must have at least one field defined.", Name);
                Trace.WriteLine(message, "SID Parser");
                throw new FormatException(message);
            }
        }

        private KeyValuePair<string, IDataTypeDescriptor> ParseField(XmlNode fieldNode, string schemaVersion,
                                                                       IDictionary enumerationDescriptors)
        {
            string fieldName = ParseFieldAttributes(fieldNode);
            IDataTypeDescriptor dataTypeDescriptor = ParseFieldChildElements(fieldNode, schemaVersion, fieldName, enumerationDescriptors);
            return new KeyValuePair<string, IDataTypeDescriptor>(fieldName, dataTypeDescriptor);
        }

        private string ParseFieldAttributes(XmlNode fieldNode)
        {
            string fieldName = null;
            foreach (XmlNode attribute in fieldNode.Attributes)
            {
                if (!attribute.Name.Equals("Name"))
                {
                    Trace.WriteLine(
                        String.Format(
                            "Unexpected attribute ({0}) in Structure ({1}) Field in SID file.",
                            attribute.Name,
                            Name),
                        "SID Parser");
                }
                else
                {
                    fieldName = attribute.Value;
                }
            }

            if (fieldName == null)
            {
                string message =
                    String.Format(
                        "Missing Name attribute in Field definition in Structure ({0}) in SID file.",
                        Name);
                Trace.WriteLine(message, "SID Parser");
                throw new FormatException(message);
            }

            // The duplicate check runs against fields already added, so the second of two
            // same-named Fields throws and fails the whole structure.
            if (_fields.Exists(field => field.Key.Equals(fieldName)))
            {
                throw new FormatException(String.Format("Multiple Fields with same Name ({0}) in Structure ({1}) in SID", fieldName, Name));
            }

            return fieldName;
        }

        private IDataTypeDescriptor ParseFieldChildElements(XmlNode fieldNode, string schemaVersion, string fieldName, IDictionary enumerationDescriptors)
        {
            // A new parser is made for each field, with null as its first argument and the SID's
            // enumerations so that enumerated field types can be resolved.
            DataTypeParser parser = new DataTypeParser(null, enumerationDescriptors);

            IDataTypeDescriptor dataTypeDescriptor = null;
            foreach (XmlNode childNode in fieldNode.ChildNodes)
            {
                // Once a child has produced a descriptor, every later child is traced and ignored.
                if (dataTypeDescriptor != null)
                {
                    Trace.WriteLine(
                        String.Format("Unsupported element ({0}) in Structure ({1}), Field ({2}) in SID file.", childNode.Name, Name, fieldName),
                        "SID Parser");
                    // ignore rest
                    continue;
                }
                
                dataTypeDescriptor = parser.ParseDataType(childNode);
                // A child that does not parse to a data type is traced, and the next child is
                // tried.
                if (dataTypeDescriptor == null)
                {
                    Trace.WriteLine(
                        String.Format("Unsupported element ({0}) in Structure ({1}), Field ({2}) in SID file.", childNode.Name, Name, fieldName), "SID Parser");
                }
            }

            // If no child yields a data type, the field, and so the whole structure, fails.
            if (dataTypeDescriptor == null)
            {
                throw new FormatException(String.Format("Missing required data type element in Structure ({0}), Field ({1})  in SID", Name, fieldName));
            }
            return dataTypeDescriptor;
        }

        #endregion
    }
}
