/*
 * Holds the optional handle, address and address extension that say how a data item is reached,
 * and reads and writes them as SID XML. Parse accepts any mix of the three attributes and traces
 * unknown ones. It rejects an element that has neither Handle nor Address. InsertIntoSid writes
 * only the values that are set, so Parse reads the element back to the same values. Equality
 * compares all three nullable values, and two unset values count as equal.
 */
using System;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// How a data item is reached on the device: its Handle, and for address-based protocols an
    /// Address and AddressExtension. Written in a SID file as
    /// &lt;CommunicationProperties Handle="12"/&gt; (or the Handle attribute of a DataItem).
    /// </summary>
    [Serializable]
    public class CommunicationProperties
    {
        private readonly uint? _handle;
        private readonly uint? _address;
        private readonly byte? _addressExtension;

        public CommunicationProperties(uint handle)
            : this(handle, null, null)
        {
        }

        /// <summary>
        /// Any of the three values may be null here; only Parse enforces that a handle or an
        /// address is present.
        /// </summary>
        public CommunicationProperties(uint? handle, uint? address, byte? addressExtension)
        {
            _handle = handle;
            _address = address;
            _addressExtension = addressExtension;
        }

        public uint? Handle
        {
            get { return _handle; }
        }

        public uint? Address
        {
            get { return _address; }
        }

        public byte? AddressExtension
        {
            get { return _addressExtension; }
        }

        /// <summary>
        /// Reads the attributes of a CommunicationProperties element; a Handle or an Address is
        /// required.
        /// </summary>
        public static CommunicationProperties Parse(XmlNode node)
        {
            uint? handle = null;
            uint? address = null;
            byte? addressExtension = null;
            foreach (XmlNode attribute in node.Attributes)
            {
                if (attribute.Name.Equals("Handle"))
                    handle = XmlConvert.ToUInt32(attribute.Value);
                else if (attribute.Name.Equals("Address"))
                    address = XmlConvert.ToUInt32(attribute.Value);
                else if (attribute.Name.Equals("AddressExtension"))
                    addressExtension = XmlConvert.ToByte(attribute.Value);
                else
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in {1} in SID file.", attribute.Name, node.Name), "SID Parser");
            }
            // An AddressExtension on its own does not satisfy this check.
            if (handle == null && address == null)
                throw new XmlException(string.Format("Missing Handle or Address in {0}", node.Name));
            // Any attribute that was absent stays null in the result.
            return new CommunicationProperties(handle, address, addressExtension);
        }

        /// <summary>
        /// Appends a CommunicationProperties element that Parse reads back to the same values.
        /// </summary>
        public void InsertIntoSid(XmlDocument document, XmlElement parent)
        {
            XmlElement element = document.CreateElement("CommunicationProperties");
            if (_handle.HasValue)
                element.SetAttribute("Handle", XmlConvert.ToString(_handle.Value));
            if (_address.HasValue)
                element.SetAttribute("Address", XmlConvert.ToString(_address.Value));
            if (_addressExtension.HasValue)
                element.SetAttribute("AddressExtension", XmlConvert.ToString(_addressExtension.Value));
            parent.AppendChild(element);
        }

        public override bool Equals(object obj)
        {
            CommunicationProperties other = obj as CommunicationProperties;
            return other != null && _handle == other._handle && _address == other._address &&
                   _addressExtension == other._addressExtension;
        }

        public override int GetHashCode()
        {
            // An unset nullable hashes to 0, so absent values do not change the combined hash.
            return _handle.GetHashCode() ^ _address.GetHashCode() ^ _addressExtension.GetHashCode();
        }

        public override string ToString()
        {
            string text = _handle.HasValue ? "Handle " + _handle.Value : string.Empty;
            // Example: Handle 12, Address 4096 and extension 2 give "Handle 12, Address 4096:2".
            // An extension without an address is not shown, and with neither handle nor address
            // the text is empty.
            if (_address.HasValue)
                text += (text.Length > 0 ? ", " : string.Empty) + "Address " + _address.Value + (_addressExtension.HasValue ? ":" + _addressExtension.Value : string.Empty);
            return text;
        }
    }
}
