using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// This class encapsulates the type information for a Sid file function data item conformant to the
    /// version 3 Sid file schema.
    /// </summary>
    [Serializable]
    public class LegacyFunction3Descriptor : IFunctionDescriptor, IParameterDescriptor
    {
        /// <summary>
        /// The return value from calling <see cref="Obtanix.Sid.Client.OperationsClient.Invoke"/>
        /// that indicates that the function is complete in firmware, but must be polled for the result.
        /// </summary>
        public static uint ReadyValue = 254;

        /// <summary>
        /// The return value from calling <see cref="Obtanix.Sid.Client.OperationsClient.Invoke"/>
        /// that indicates that the function did not complete in firmware.
        /// </summary>
        public static uint ErrorValue = 255;

        private ParameterName _name;
        private ParameterDescriptor _invokeParameterDescriptor;

        #region Factory Methods
        /// <summary>
        /// This factory methpd parses the XNL node and creates a <see cref="LegacyFunction3Descriptor"/> from it.
        /// </summary>
        /// <param name="schemaVersion">Version of the sid file schema (passed in so child nodes can use at read time).</param>
        /// <param name="functionNode">The XNL node to be parsed.</param>
        /// <param name="functionDescriptors">the return list of <see cref="LegacyFunction3Descriptor"/>s.</param>
        public static void Parse(string schemaVersion, XmlNode functionNode, Hashtable functionDescriptors)
        {
            try
            {
                LegacyFunction3Descriptor newFunctionDescriptor = new LegacyFunction3Descriptor(schemaVersion, functionNode);
                // Hashtable.Add throws ArgumentException on a duplicate name, which is not caught
                // here.
                functionDescriptors.Add(newFunctionDescriptor.Name, newFunctionDescriptor);
            }
            catch (FormatException exception)
            {
                Trace.WriteLine("FormatException in LegacyFunction3Descriptor: " + exception.Message);
            }
        }
        #endregion

        /// <summary>
        /// Internal constructor for <see cref="LegacyFunction3Descriptor" />.
        /// </summary>
        /// <param name="schemaVersion">Version of the sid file schema (passed in so child nodes can use at read time).</param>
        /// <param name="functionNode">XML data node for pulling out this data item descriptor's parameters.</param>
        public LegacyFunction3Descriptor(string schemaVersion, XmlNode functionNode)
        {
            Hashtable tempInvokeParameterDescriptorHash = new Hashtable();

            foreach (XmlNode attributeNode in functionNode.Attributes)
            {
                if (attributeNode.Name.Equals("Name"))
                    _name = new ParameterName(attributeNode.Value);
                else
                    Trace.WriteLine(String.Format("Unexpected attribute ({0}) in LegacyFunction3 ({1}) in SID file.", attributeNode.Name, _name), "SID Parser");
            }

            foreach (XmlNode childNode in functionNode.ChildNodes)
            {
                if (childNode.Name.Equals("InvokeDataItem"))
                {
                    // The parser fills the temporary table with the descriptors it finds for the
                    // invoke data item.
                    new DataItemParser(schemaVersion, childNode, null, tempInvokeParameterDescriptorHash, null).ParseDataItem();
                }
                else
                    Trace.WriteLine(String.Format("Unexpected child node ({0}) in LegacyFunction3 ({1}) in SID file.", childNode.Name, _name), "SID Parser");
            }

            // A Name attribute and at least one InvokeDataItem are both required, or the
            // constructor throws FormatException.
            if (_name == null || tempInvokeParameterDescriptorHash.Count < 1)
            {
                Trace.WriteLine(String.Format("Missing attribute(s) in LegacyFunction3 definition for {0} in SID file.", _name), "SID Parser");
                throw new FormatException(String.Format("Missing attribute(s) in LegacyFunction3 definition for {0} in SID file.", _name));
            }

            // Only the first value the Hashtable enumerates is kept, and Hashtable order is not
            // defined, so with more than one InvokeDataItem it is not fixed which one is used.
            var valuesEnumerator = tempInvokeParameterDescriptorHash.Values.GetEnumerator();
            valuesEnumerator.MoveNext();
            _invokeParameterDescriptor = ((ParameterDescriptor)(valuesEnumerator.Current));
        }

        /// <summary>
        /// Internal constructor for <see cref="LegacyFunction3Descriptor" />.
        /// </summary>
        /// <param name="name">Fully-qualified name of function.</param>
        /// <param name="invokeParameterDescriptor">The parameter descriptor for the 32-bit integer invoke parameter.</param>
        public LegacyFunction3Descriptor(string name, ParameterDescriptor invokeParameterDescriptor)
        {
            _name = new ParameterName(name);
            _invokeParameterDescriptor = invokeParameterDescriptor;
        }

        #region IFunctionDescriptor Members

        /// <summary>
        /// Fully-qualified name of the parameter that this descriptor describes.
        /// </summary>
        public ParameterName Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Determines if the parameter can be searched via the SearchForParameterValue() method
        /// </summary>
        public bool SupportsTextSearch
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        /// The return type is always a 32-bit integer.
        /// </summary>
        public ParameterDescriptor InvokeParameterDescriptor
        {
            get { return _invokeParameterDescriptor; }
        }
    }
}
