/*
 * Turns a BitVector XML definition into an integer data type for a base parameter, plus one
 * boolean parameter descriptor for each bit element. The constructor fixes the settings that every
 * bit inherits from the base. ParseDataType reads Size and IsSigned before it walks the child
 * elements, so each bit sees the final signedness. Results go into the list passed to the
 * constructor, which the caller shares and which is emptied at the start of each parse.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using Obtanix.Sid.Descriptors;

namespace Obtanix.Sid
{
	class BitVectorParser
	{
		private XmlNode _dataTypeNode;
		private string _baseParameterName;
		private AccessType _access;
		private TextValue _baseInitialValue;
		private int _readSecurityLevel;
		private int _writeSecurityLevel;
		private uint _nonVolatileGroupNumber;
		private readonly List<ParameterDescriptor> _parameterDescriptors;
		private int _size;
		/// <summary>
		/// Stays signed unless the definition gives IsSigned as false; bool.Parse throws
		/// FormatException on non-boolean text.
		/// </summary>
		private bool _isSigned = true;

		public BitVectorParser(string baseParameterName, AccessType access, TextValue baseInitialValue, int readSecurityLevel, int writeSecurityLevel, uint nonVolatileGroupNumber, List<ParameterDescriptor> parameterDescriptors)
		{
			_baseParameterName = baseParameterName;
			_access = access;
			_baseInitialValue = baseInitialValue;
			_readSecurityLevel = readSecurityLevel;
			_writeSecurityLevel = writeSecurityLevel;
			_nonVolatileGroupNumber = nonVolatileGroupNumber;
			_parameterDescriptors = parameterDescriptors;
		}

		public IDataTypeDescriptor ParseDataType(XmlNode dataTypeNode)
		{
			_dataTypeNode = dataTypeNode;
			// Clearing first means the shared list holds only the bits of this definition after
			// the call.
			_parameterDescriptors.Clear();
			
			foreach (XmlNode attribute in _dataTypeNode.Attributes)
			{
				if (attribute.Name.Equals("Size"))
				{
					_size = XmlConvert.ToInt32(attribute.Value);
				}
				else if (attribute.Name.Equals("IsSigned"))
				{
					_isSigned = bool.Parse(attribute.Value);
				}
				else
				{
					Trace.WriteLine("Unexpected attribute in BitVector definition.", "SID Parser");
				}
			}
			// A missing Size leaves _size at zero on a new parser, so it is rejected here like any
			// non-positive value.
			if (_size <= 0)
			{
				throw new XmlException("Unsupported BitVector size");
			}
			foreach (XmlNode bitChild in dataTypeNode.ChildNodes)
			{
				// Whitespace, comments and other non-element nodes between bit definitions are
				// skipped.
				if (bitChild.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				ParseBitNode(bitChild);
			}

			return new IntegerDescriptor(_size, _isSigned);
		}



		private void ParseBitNode(XmlNode bitNode)
		{
			string name = null;
			int position = 0;
			bool foundPosition = false;

			foreach (XmlNode attribute in bitNode.Attributes)
			{
				if (attribute.Name.Equals("Name"))
				{
					// The bit's name is the base name joined by a hyphen, so base "Status" with
					// Name "Ready" gives "Status-Ready".
					name = _baseParameterName + "-" + attribute.Value;
				}
				else if (attribute.Name.Equals("Position"))
				{
					position = XmlConvert.ToInt32(attribute.Value);
					foundPosition = true;
				}
				else
				{
					Trace.WriteLine("Unexpected attribute in BitNode definition.", "SID Parser");
				}
			}
			if (name == null || !foundPosition)
			{
				throw new XmlException("Missing required attribute(s)");
			}
			// The bit keeps the base parameter's name and its own position, so its value is read
			// as one field of the base.
			IBitFieldDataTypeDescriptor bitDataType = new BitFieldBooleanDescriptor( _isSigned, new ParameterName( _baseParameterName ), position );

			// Read-only parameters, and bits of a base without initial value, get no initial value.
			TextValue bitInitialValue = _access == AccessType.ReadOnly || _baseInitialValue == null ? null : new TextValue(bitDataType.ExtractFieldValue(_baseInitialValue), _baseInitialValue.CultureInfo);
			var parameterDescriptor = new ParameterDescriptor(
				name,
				new CommunicationProperties( 0, null, null),
				null,
				_access,
				bitDataType,
				_readSecurityLevel,
				_writeSecurityLevel,
				bitInitialValue,
				null,
				null,
				null,
				null,
				_nonVolatileGroupNumber );
			

			_parameterDescriptors.Add(parameterDescriptor);
		}
	}
}
