/*
 * Describes one element of a multi-parameter array: its communication properties, a non-volatile
 * group id and an optional Float or Integer data type. It can be built from the element's XML
 * node, from given parts, or from serialized data. The serialization constructor also accepts
 * older data that stored only a handle. The XML constructor requires communication properties,
 * given either by a Handle attribute or by a CommunicationProperties child, and throws
 * FormatException otherwise; Parse traces that exception so the element is skipped. Equality
 * compares all three fields, while the hash uses only the group id.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Diagnostics;
using System.Collections;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
	[Serializable]
	public class MultiParamArrayElementDescriptor : ISerializable
	{
		private readonly CommunicationProperties _communicationProperties;
		private uint _nonVolatileGroupId;
		private IDataTypeDescriptor _dataTypeDescriptor;

		public static void Parse(string schemaVersion, XmlNode arrayElementNode, ArrayList arrayElements)
		{
			try
			{
				arrayElements.Add(new MultiParamArrayElementDescriptor(schemaVersion, arrayElementNode));
			}
			catch (FormatException ex)
			{
				Trace.WriteLine("FormatException in MultiParamArrayElementDescriptor: " + ex.Message);
			}
		}

		public MultiParamArrayElementDescriptor(string schemaVersion, XmlNode arrayElementNode)
		{
			foreach (XmlNode childNode in arrayElementNode.Attributes)
			{
				if (childNode.Name.Equals("Handle"))
				{
					// A Handle attribute yields properties that hold only the handle. Child nodes
					// are read after all attributes, so a CommunicationProperties child replaces
					// them.
					_communicationProperties =
						new CommunicationProperties((uint?) XmlConvert.ToUInt32(childNode.Value), null, null);
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected attribute ({0}) in MultiParamArrayElement in SID file.", childNode.Name),
						"SID Parser");
				}
			}

			foreach (XmlNode childNode in arrayElementNode.ChildNodes)
			{
				if (childNode.Name.Equals("NonVolatileGroupId"))
				{
					// The group id stays 0 when the element has no NonVolatileGroupId child.
					_nonVolatileGroupId = XmlConvert.ToUInt32(childNode.InnerText);
				}
				else if (childNode.Name.Equals("CommunicationProperties"))
				{
					_communicationProperties = CommunicationProperties.Parse(childNode);
				}
				else if (childNode.Name.Equals("Float") || childNode.Name.Equals("Integer"))
				{
					// The cast throws InvalidCastException if the parser returns something that is
					// not an IBasicDataTypeDescriptor, and Parse does not catch that.
					_dataTypeDescriptor = 
						(IBasicDataTypeDescriptor) new DataTypeParser(schemaVersion, null).ParseDataType(childNode);
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected child node ({0}) in MultiParamArrayElement in SID file.", childNode.Name),
						"SID Parser");
				}
			}
			
			// Only the communication properties are required; the data type may remain null.
			if (null == _communicationProperties)
			{
				Trace.WriteLine(
					String.Format("Missing CommunicationProperties in MultiParamArrayElement definition in SID file.", new object[0]),
					"SID Parser");
				throw new FormatException(String.Format("Missing CommunicationProperties in MultiParamArrayElement definition in SID file.", new object[0]));
			}
		}

		public MultiParamArrayElementDescriptor(
			CommunicationProperties communicationProperties,
			uint nonVolatileGroupId,
			IDataTypeDescriptor dataTypeDescriptor)
		{
			_communicationProperties = communicationProperties;
			_nonVolatileGroupId = nonVolatileGroupId;
			_dataTypeDescriptor = dataTypeDescriptor;
		}

		protected MultiParamArrayElementDescriptor(SerializationInfo info, StreamingContext context)
		{
			// Data written by GetObjectData carries "_communicationProperties". Data without it
			// holds a "_handle" value instead, which is wrapped the same way a Handle attribute
			// is.
			if (SerializationInfoWrapper.Exists(info, "_communicationProperties"))
			{
				_communicationProperties =
					(CommunicationProperties)info.GetValue("_communicationProperties", typeof(CommunicationProperties));
			}
			else
			{
				// this is required for legacy serialized data
				_communicationProperties =
					new CommunicationProperties(info.GetUInt32("_handle"), null, null);
			}
			_dataTypeDescriptor =
				(IDataTypeDescriptor) info.GetValue("_dataTypeDescriptor", typeof(IDataTypeDescriptor));
			_nonVolatileGroupId = info.GetUInt32("_nonVolatileGroupId");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_communicationProperties", _communicationProperties);
			info.AddValue("_dataTypeDescriptor", _dataTypeDescriptor);
			info.AddValue("_nonVolatileGroupId", _nonVolatileGroupId);
		}

		public override bool Equals(object obj)
		{
			MultiParamArrayElementDescriptor other = obj as MultiParamArrayElementDescriptor;
			if (other == null)
			{
				return false;
			}
			return _communicationProperties.Equals(other._communicationProperties)
				&& _dataTypeDescriptor.Equals(other._dataTypeDescriptor)
				&& _nonVolatileGroupId.Equals(other._nonVolatileGroupId);
		}

		/// <summary>
		/// Using only the group id keeps the hash consistent with Equals, because Equals requires
		/// equal group ids among its checks.
		/// </summary>
		public override int GetHashCode()
		{
			return _nonVolatileGroupId.GetHashCode();
		}

		public CommunicationProperties CommunicationProperties
		{
			get { return _communicationProperties; }
		}

		public IDataTypeDescriptor DataType
		{
			get { return _dataTypeDescriptor; }
		}

		public uint NonVolatileGroupId
		{
			get { return _nonVolatileGroupId; }
			// Changing the group id changes the hash code, so an instance should not be changed
			// while it sits in a hashed collection.
			set { _nonVolatileGroupId = value; }
		}
	}
}
