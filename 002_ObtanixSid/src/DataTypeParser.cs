/*
 * Turns one SID data-type XML element into an IDataTypeDescriptor, choosing the parser by the
 * element's name. Scalar types read their attributes with defaults, and unknown attributes are
 * traced rather than rejected. Array and MultiParamArray carry an optional expression and recurse
 * into their child nodes. Enumerated integers and booleans are resolved against the enumeration
 * dictionary given to the constructor, so an enumeration must already be in it when the data type
 * is parsed. Any exception raised while parsing leaves ParseDataType as an XmlException.
 */
using System;
using System.Collections;
using System.Xml;
using System.Diagnostics;
using Obtanix.Sid.Descriptors;

namespace Obtanix.Sid
{
	/// -----------------------------------------------------------------------
	/// <summary>
	/// Handles the parsing of the individual data types.
	/// </summary>
	/// -----------------------------------------------------------------------
	public class DataTypeParser
	{
		/// -----------------------------------------------------------------------
		/// <summary>
		/// Constructor
		/// </summary>
		/// -----------------------------------------------------------------------
		public DataTypeParser(string schemaVersion, IDictionary enumerationDescriptors)
		{
            // The dictionary is held by reference, so entries the caller adds after construction
            // are still found by later lookups.
            _enumerationDescriptors = enumerationDescriptors;
			// The schema version is only passed on, to the nested array parser and to
			// MultiParamArrayElementDescriptor.Parse.
			_schemaVersion = schemaVersion;
		}
        public IDataTypeDescriptor ParseDataType(XmlNode dataTypeNode)
        {
            // Overload for types parsed without an expression; only Array and MultiParamArray make
            // use of one.
            return ParseDataType(dataTypeNode, null);
        }
		/// -----------------------------------------------------------------------
		/// <summary>
		/// Find and create a new DataTypeDescriptor based on the subNode.
		/// </summary>
		/// -----------------------------------------------------------------------
		public IDataTypeDescriptor ParseDataType(XmlNode dataTypeNode, ExpressionDescriptor expression)
		{			
			try
            {
                // Names are compared case-sensitively. Integer and EnumeratedInteger share one
                // parser because the Enumeration attribute, not the element name, decides whether
                // the result is enumerated. An unrecognised name returns null instead of throwing.
                if (dataTypeNode.Name.Equals("Integer") || dataTypeNode.Name.Equals("EnumeratedInteger"))
                    return ParseInteger(dataTypeNode);
                else if (dataTypeNode.Name.Equals("Float"))
                    return ParseFloat(dataTypeNode);
                else if (dataTypeNode.Name.Equals("FixedReal"))
                    return ParseFixedReal(dataTypeNode);
                else if (dataTypeNode.Name.Equals("Boolean"))
                    return ParseBoolean(dataTypeNode);
                else if (dataTypeNode.Name.Equals("String"))
                    return new StringDescriptor(dataTypeNode);
                else if (dataTypeNode.Name.Equals("Timer"))
                    return new TimerDescriptor(dataTypeNode);
                else if (dataTypeNode.Name.Equals("WGTime"))
                    return new WgTimeDescriptor(dataTypeNode);
                else if (dataTypeNode.Name.Equals("BitVector"))
                    return ParseBitVector(dataTypeNode);
                else if (dataTypeNode.Name.Equals("Array"))
                    return ParseArray(dataTypeNode, expression);
                else if (dataTypeNode.Name.Equals("MultiParamArray"))
                    return ParseMultiParamArray(dataTypeNode, expression);
                else if (dataTypeNode.Name.Equals("BitFields"))
                    return BitFieldsDescriptor.Parse(dataTypeNode, _enumerationDescriptors);
                else
                    return null;                
            }
            catch (Exception e)
            {
                // Format errors from XmlConvert or bool.Parse, out-of-range bit positions and a
                // null node all arrive here. They are rethrown as XmlException carrying only the
                // original message.
                throw new XmlException(e.Message);
            }
		}

        /// <summary>
        /// Parses an integer descriptor node
        /// </summary>
        /// <param name="dataTypeNode">The XML node to be parsed</param>
        /// <returns>The proper IDataTypeDescriptor</returns>
        private IDataTypeDescriptor ParseInteger(XmlNode dataTypeNode)
        {
            // Defaults when attributes are absent: size 0, signed, and a 10 percent maximum
            // change.
            int size = 0;
            bool isSigned = true;
            string enumeration = string.Empty;
            bool isEnumerated = false;
            uint maxPercentChange = 10;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Size"))
                    size = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("IsSigned"))
                    isSigned = bool.Parse(attribute.Value);
                else if (attribute.Name.Equals("Enumeration"))
                {
                    enumeration = attribute.Value;
                    isEnumerated = true;
                }
                else if (attribute.Name.Equals("MaximumPercentageChange"))
                    maxPercentChange = XmlConvert.ToUInt32(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in Integer definition.", "SID Parser");
            }
            // For an enumerated integer the MaximumPercentageChange attribute is read but not
            // passed on.
            if (isEnumerated)
            {
                // The lookup key is the attribute text exactly as written. A missing enumeration
                // is traced and yields null, which ParseDataType hands back to its caller.
                if (_enumerationDescriptors.Contains(enumeration))
                    return new EnumeratedIntegerDescriptor(size, (EnumerationDescriptor)_enumerationDescriptors[enumeration], isSigned);
                Trace.WriteLine(string.Format("Cannot find Enumeration ({0}) in SID file.", enumeration), "SID Parser");
                return null;
            }
            return new IntegerDescriptor(size, isSigned, maxPercentChange);
        }

        private IDataTypeDescriptor ParseFloat(XmlNode dataTypeNode)
        {
            FloatDescriptor.PrecisionEnum precision = FloatDescriptor.PrecisionEnum.Single;
            uint maxPercentChange = 10;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Precision"))
                {
                    // Only "double", in any letter case, selects double precision; any other
                    // Precision value leaves single precision without a trace.
                    if (attribute.Value.ToLower().Equals("double"))
                        precision = FloatDescriptor.PrecisionEnum.Double;
                }
                else if (attribute.Name.Equals("MaximumPercentageChange"))
                    maxPercentChange = XmlConvert.ToUInt32(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in Float definition.", "SID Parser");
            }
            return new FloatDescriptor(precision, maxPercentChange);
        }

        private IDataTypeDescriptor ParseFixedReal(XmlNode dataTypeNode)
        {
            // Whole and Fraction default to 0 and are passed to FixedRealDescriptor unchecked.
            int whole = 0;
            int fraction = 0;
            uint maxPercentChange = 10;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Whole"))
                    whole = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("Fraction"))
                    fraction = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("MaximumPercentageChange"))
                    maxPercentChange = XmlConvert.ToUInt32(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in Fixed Real definition.", "SID Parser");
            }
            return new FixedRealDescriptor(whole, fraction, maxPercentChange);
        }

        private IDataTypeDescriptor ParseBoolean(XmlNode dataTypeNode)
        {
            int size = 0;
            string enumeration = string.Empty;
            bool isEnumerated = false;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Size"))
                    size = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("Enumeration"))
                {
                    enumeration = attribute.Value;
                    isEnumerated = true;
                }
                else
                    Trace.WriteLine("Unexpected attribute in Boolean definition.", "SID Parser");
            }
            // An enumerated boolean becomes an EnumeratedIntegerDescriptor, not a
            // BooleanDescriptor.
            if (isEnumerated)
            {
                if (_enumerationDescriptors.Contains(enumeration))
                {
                    // Size 8 uses the constructor without a size. Any other size, including the
                    // default 0, goes through the unsigned three-argument form.
                    if (size == 8)
                        return new EnumeratedIntegerDescriptor((EnumerationDescriptor)_enumerationDescriptors[enumeration]);

                    return new EnumeratedIntegerDescriptor(size, (EnumerationDescriptor)_enumerationDescriptors[enumeration], false);
                }
                Trace.WriteLine(string.Format("Cannot find Enumeration ({0}) in SID file.", enumeration), "SID Parser");
                return null;
            }
            return new BooleanDescriptor(size);
        }

        private IDataTypeDescriptor ParseBitVector(XmlNode dataTypeNode)
        {
            int size = 0;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Size"))
                    size = XmlConvert.ToInt32(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in Bit Vector definition.", "SID Parser");
            }
            // Slots are indexed by bit position, so the array length comes from Size, and
            // positions no child names stay null. For Size 8 with bits at 0 and 3, slots 1, 2 and
            // 4 to 7 remain null.
            ParameterName[] names = new ParameterName[size];
            // Every element child node is read as a bit; comment and text nodes under BitVector
            // are skipped.
            foreach (XmlNode bitNode in dataTypeNode.ChildNodes)
            {
                if (bitNode.NodeType != XmlNodeType.Element)
                    continue;
                ParameterName name = null;
                // -1 marks a missing Position, so an explicit Position of -1 is treated as missing
                // too.
                int position = -1;
                foreach (XmlNode attribute in bitNode.Attributes)
                {
                    if (attribute.Name.Equals("Name"))
                    {
                        // A dot inside a bit name is doubled, the same escaping NamespaceParser
                        // applies to namespace names.
                        name = new ParameterName(attribute.Value.Replace(".", ".."));
                    }
                    else if (attribute.Name.Equals("Position"))
                        position = XmlConvert.ToInt32(attribute.Value);
                    else
                        Trace.WriteLine("Unexpected attribute in Bit Vector Bits definition.", "SID Parser");
                }
                // A position at or beyond Size, or below -1, makes the array index throw, which
                // ParseDataType turns into an XmlException. A repeated position keeps the last
                // name read.
                if ((name == null) || (position == -1))
                    Trace.WriteLine(string.Format("Missing attribute(s) in Bit Vector Bit definition for {0} in SID file.", name), "SID Parser");
                else
                    names[position] = name;
            }
            return new BitVectorDescriptor(size, false, names);
        }

        private IDataTypeDescriptor ParseArray(XmlNode dataTypeNode, ExpressionDescriptor expressionDescriptor)
        {
            int size = 0;
            foreach (XmlNode attribute in dataTypeNode.Attributes)
            {
                if (attribute.Name.Equals("Size"))
                    size = XmlConvert.ToInt32(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in Array definition.", "SID Parser");
            }
            // The element type is parsed by a parser with the same schema version and enumeration
            // dictionary, and with no expression; the expression belongs to the array as a whole.
            DataTypeParser parser = new DataTypeParser(_schemaVersion, _enumerationDescriptors);
            // FirstChild is used as it is, so the element type must be the first child node. A
            // first child with an unrecognised name gives a null element descriptor.
            IDataTypeDescriptor elementDescriptor = parser.ParseDataType(dataTypeNode.FirstChild);
            return new ArrayDescriptor(elementDescriptor, size, expressionDescriptor);
        }
        private IDataTypeDescriptor ParseMultiParamArray(XmlNode dataTypeNode, ExpressionDescriptor expression)
        {
            ArrayList elements = new ArrayList();
            // Elements are collected in document order. Every other child node, comments included,
            // is only traced.
            for (int index = 0; index < dataTypeNode.ChildNodes.Count; index++)
                if (dataTypeNode.ChildNodes[index].Name.Equals("MultiParamArrayElement"))
                    MultiParamArrayElementDescriptor.Parse(_schemaVersion, dataTypeNode.ChildNodes[index], elements);
                else
                    Trace.WriteLine("Unexpected child node in MultiParamArray definition.", "SID Parser");
            // The expression passed to ParseDataType is stored on the descriptor, which then
            // reports a single-precision float as its data type.
            return new MultiParameterArrayDescriptor(elements,expression);
        }

		private readonly IDictionary _enumerationDescriptors;
		private string _schemaVersion;
    }
}
