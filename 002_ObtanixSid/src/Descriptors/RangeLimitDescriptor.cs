using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// A Minimum or Maximum limit of a data item. It is either a constant value
    /// (&lt;Maximum&gt;100&lt;/Maximum&gt;) or the name of another data item whose value is the
    /// limit (&lt;Maximum DataItem="Other"/&gt;); that name is checked once the whole file is read.
    /// Inclusive="false" makes the limit itself invalid.
    /// </summary>
    [Serializable]
    public class RangeLimitDescriptor
    {
        private readonly bool _inclusive;
        private readonly TextValue _constantValue;
        private readonly ParameterName _parameterName;

        public RangeLimitDescriptor(bool inclusive, TextValue constantValue)
        {
            _inclusive = inclusive;
            _constantValue = constantValue;
        }

        public RangeLimitDescriptor(bool inclusive, ParameterName parameterName)
        {
            _inclusive = inclusive;
            _parameterName = parameterName;
        }

        public bool Inclusive
        {
            get { return _inclusive; }
        }

        public bool IsConstant
        {
            get { return _parameterName == null; }
        }

        /// <summary>
        /// Null when the limit names a data item.
        /// </summary>
        public TextValue ConstantValue
        {
            get { return _constantValue; }
        }

        /// <summary>
        /// Null when the limit is a constant.
        /// </summary>
        public ParameterName ParameterName
        {
            get { return _parameterName; }
        }

        public static RangeLimitDescriptor Parse(XmlNode limitNode, string itemName)
        {
            bool inclusive = true;
            string dataItem = null;
            foreach (XmlNode attribute in limitNode.Attributes)
            {
                if (attribute.Name.Equals("Inclusive"))
                    inclusive = XmlConvert.ToBoolean(attribute.Value);
                else if (attribute.Name.Equals("DataItem"))
                    dataItem = attribute.Value;
                else
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in {1} of Data Item ({2}) in SID file.", attribute.Name, limitNode.Name, itemName), "SID Parser");
            }
            if (dataItem != null)
                return new RangeLimitDescriptor(inclusive, new ParameterName(dataItem));

            string value = limitNode.InnerText.Trim();
            if (value.Length == 0)
                throw new XmlException(string.Format("Missing value in {0} of Data Item ({1})", limitNode.Name, itemName));
            return new RangeLimitDescriptor(inclusive, new TextValue(value));
        }

        /// <summary>
        /// A limit naming a data item is valid only when that item is in the file.
        /// </summary>
        internal bool ValidateDependencies(IDictionary parameterDescriptors)
        {
            return IsConstant || parameterDescriptors.Contains(_parameterName);
        }

        public override bool Equals(object obj)
        {
            RangeLimitDescriptor other = obj as RangeLimitDescriptor;
            return other != null && _inclusive == other._inclusive &&
                   Equals(_constantValue, other._constantValue) && Equals(_parameterName, other._parameterName);
        }

        public override int GetHashCode()
        {
            return _inclusive.GetHashCode() ^ (IsConstant ? _constantValue.ToString().GetHashCode() : _parameterName.GetHashCode());
        }

        public override string ToString()
        {
            return IsConstant ? _constantValue.ToString() : _parameterName.ToString();
        }
    }
}
