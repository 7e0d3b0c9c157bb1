using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// An integer (Size, IsSigned attributes as for Integer) whose bits hold several fields, one
    /// BitField child element each. Each field also becomes a parameter of its own, named
    /// "DataItem-Field".
    /// </summary>
    [Serializable]
    public class BitFieldsDescriptor : IntegerDescriptor
    {
        private readonly List<BitFieldDescriptor> _fields;

        private BitFieldsDescriptor(int size, bool isSigned, List<BitFieldDescriptor> fields)
            : base(size, isSigned)
        {
            _fields = fields;
        }

        protected BitFieldsDescriptor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _fields = (List<BitFieldDescriptor>)info.GetValue("_fields", typeof(List<BitFieldDescriptor>));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_fields", _fields);
        }

        public static BitFieldsDescriptor Parse(XmlNode bitFieldsNode, IDictionary enumerationDescriptors)
        {
            int size = 0;
            bool isSigned = true;
            foreach (XmlNode attribute in bitFieldsNode.Attributes)
            {
                if (attribute.Name.Equals("Size"))
                    size = XmlConvert.ToInt32(attribute.Value);
                else if (attribute.Name.Equals("IsSigned"))
                    isSigned = bool.Parse(attribute.Value);
                else
                    Trace.WriteLine("Unexpected attribute in BitFields definition.", "SID Parser");
            }
            if (size <= 0)
                throw new XmlException("Unsupported BitFields size");

            List<BitFieldDescriptor> fields = new List<BitFieldDescriptor>();
            foreach (XmlNode fieldNode in bitFieldsNode.ChildNodes)
            {
                if (!fieldNode.Name.Equals("BitField"))
                {
                    Trace.WriteLine(string.Format("Unsupported element ({0}) in BitFields definition.", fieldNode.Name), "SID Parser");
                    continue;
                }
                BitFieldDescriptor field = new BitFieldDescriptor(fieldNode, enumerationDescriptors, isSigned);
                // A field whose enumeration is missing has no data type; it was traced and is left out.
                if (field.DataTypeDescriptor != null)
                    fields.Add(field);
            }
            return new BitFieldsDescriptor(size, isSigned, fields);
        }

        public int FieldsCount
        {
            get { return _fields.Count; }
        }

        /// <summary>
        /// The fields by name with their data types, in file order.
        /// </summary>
        public List<KeyValuePair<string, IDataTypeDescriptor>> GetFields()
        {
            return _fields.ConvertAll(field => new KeyValuePair<string, IDataTypeDescriptor>(field.Name, field.DataTypeDescriptor));
        }

        /// <summary>
        /// Packs the logical values of the fields, starting at logicalFieldIndex, into one value.
        /// </summary>
        public TextValue GetValue(TextValue logicalValue, int logicalFieldIndex)
        {
            TextValue value = new TextValue("0");
            for (int i = 0; i < _fields.Count; i++)
            {
                value = _fields[i].DataTypeDescriptor.InsertFieldValue(logicalValue[logicalFieldIndex + i], value);
            }
            return value;
        }

        /// <summary>
        /// Adds one parameter per field; with a base initial value each field's initial value is
        /// taken from it.
        /// </summary>
        public void CreateParameterDescriptors(string namePrefix, AccessType access, TextValue baseInitialValue, int readSecurityLevel,
            int writeSecurityLevel, uint nonVolatileGroupNumber, List<ParameterDescriptor> parameterDescriptors)
        {
            foreach (BitFieldDescriptor field in _fields)
            {
                parameterDescriptors.Add(field.CreateParameterDescriptor(namePrefix, access, baseInitialValue, readSecurityLevel, writeSecurityLevel, nonVolatileGroupNumber));
            }
        }

        public override bool Equals(object other)
        {
            BitFieldsDescriptor descriptor = other as BitFieldsDescriptor;
            return descriptor != null && base.Equals(other) && GetFields().Count == descriptor.GetFields().Count &&
                   System.Linq.Enumerable.SequenceEqual(GetFields(), descriptor.GetFields());
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ _fields.Count;
        }
    }
}
