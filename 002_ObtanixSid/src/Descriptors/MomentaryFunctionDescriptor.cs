/*
 * Builds the descriptor of a momentary function either from a SID XML Function element or from
 * values passed in directly. It holds a name, a default value, an invoke value, a timeout and the
 * single InvokeDataItem parameter the function writes. The XML constructor reads the attributes
 * first, then parses the child data items into a local table. Next it fills in a missing boolean
 * default, and last it calls Validate, which raises FormatException for anything missing or
 * unparsable. Parse catches that FormatException and logs it, so a bad function is skipped and
 * only valid ones are added to the caller's dictionary.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace Obtanix.Sid.Descriptors
{
    /// <summary>
    /// MomentaryFunctionDescriptor - Parses the Sid file's Function Nodes (only momentary functions are supported)
    /// </summary>
    [Serializable]
    public class MomentaryFunctionDescriptor : IFunctionDescriptor, IParameterDescriptor
    {
        private ParameterName _name;
        private ParameterDescriptor _invokeParameterDescriptor;
        private String _invokeValue;
        private String _defaultValue;
        private Single _timeoutTime;


        /// <summary>
        /// Only FormatException is caught here; any other exception from construction or from Add
        /// reaches the caller.
        /// </summary>
        public static void Parse(String schemaVersion, XmlNode functionNode, IDictionary functionDescriptors, IDictionary enumerationDescriptors)
        {
            try
            {
                MomentaryFunctionDescriptor newFunction = new MomentaryFunctionDescriptor(schemaVersion, functionNode, enumerationDescriptors);
                // Entries are keyed by the ParameterName.
                functionDescriptors.Add(newFunction.Name, newFunction);
            }
            catch (FormatException exception)
            {
                Trace.WriteLine("FormatException in MomentaryFunctionDescriptor: " + exception.Message);
            }
        }

        public MomentaryFunctionDescriptor(String schemaVersion, XmlNode functionNode, IDictionary enumerationDescriptors)
        {
            // Local table that DataItemParser fills; only a count of exactly one is accepted
            // below.
            Hashtable invokeParameters = new Hashtable();

            // Parse function attributes
            foreach (XmlNode currentAttribute in functionNode.Attributes)
            {
                if (currentAttribute.Name.Equals("Name"))
                {
                    // Unlike ConstantDescriptor, the attribute text is used as is, with no
                    // XmlConvert.DecodeName and no prefix.
                    _name = new ParameterName(currentAttribute.Value);
                }
                else if (currentAttribute.Name.Equals("DefaultValue"))
                {
                    _defaultValue = currentAttribute.Value;
                }
                else if (currentAttribute.Name.Equals("InvokeValue"))
                {
                    _invokeValue = currentAttribute.Value;
                }
                else if (currentAttribute.Name.Equals("TimeoutTime"))
                {
                    // XmlConvert.ToSingle ignores the user's culture; unparsable text throws
                    // FormatException here, which Parse catches and logs.
                    _timeoutTime = XmlConvert.ToSingle(currentAttribute.Value);
                }
                else
                {
                    // Unknown attributes are only logged; the name shown may still be null if Name
                    // comes later in the element.
                    Trace.WriteLine(String.Format("Unexpected attribute ({0}) in Function ({1}) in SID file.", currentAttribute.Name, _name), "SID Parser");
                }
            }

            // Now get the child ParameterNodes
            foreach (XmlNode parameterNode in functionNode.ChildNodes)
            {
                if (parameterNode.Name.Equals("InvokeDataItem"))
                {
                    // Each InvokeDataItem child adds its parameter descriptors to
                    // invokeParameters.
                    DataItemParser dataItemParser = new DataItemParser(schemaVersion, parameterNode, null, invokeParameters, enumerationDescriptors, null);
                    dataItemParser.ParseDataItem();
                }
                else
                {
                    Trace.WriteLine(String.Format("Unexpected child node ({0}) in Function ({1}) in SID file.", parameterNode.Name, _name), "SID Parser");
                }
            }

            // Should only have one invoke parameter...
            if (invokeParameters.Count == 1)
            {
                // The table holds exactly one entry here, so enumeration order does not matter.
                IEnumerator e = invokeParameters.Values.GetEnumerator();
                e.MoveNext();
                _invokeParameterDescriptor = (ParameterDescriptor)e.Current;

                // Sometimes "DefaultMomentaryValue" is missing from the SID files. For the boolean case, we can
                // determine this value since we know that invokeValue should be the inverse to defaultValue
                if (_defaultValue == null && _invokeValue != null)
                {
                    if (_invokeParameterDescriptor.DataTypeDescriptor is BooleanDescriptor)
                    {
                        // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", so an invoke
                        // value of "1" gives a default of "false".
                        _defaultValue = XmlConvert.ToString(!XmlConvert.ToBoolean(_invokeValue));
                    }
                }
            }

            // Runs last because it needs the attributes, the invoke parameter and any inferred
            // default.
            Validate();
        }

        /// <summary>
        /// MomentaryFunctionDescriptor (used for embedded system configuration conversion)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="invokeParameterDescriptor"></param>
        /// <param name="defaultValue"></param>
        /// <param name="invokeValue"></param>
        /// <param name="timeoutSeconds"></param>
        public MomentaryFunctionDescriptor(String name, ParameterDescriptor invokeParameterDescriptor, String defaultValue, String invokeValue, Single timeoutSeconds)
        {
            // Values are stored as given; Validate is not called on this path.
            _name = new ParameterName(name);
            _timeoutTime = timeoutSeconds;
            _invokeParameterDescriptor = invokeParameterDescriptor;
            _invokeValue = invokeValue;
            _defaultValue = defaultValue;
        }



        ////////////////////////////////////////////////////////////////////////
        // IFunction
        ////////////////////////////////////////////////////////////////////////


        /// <summary>
        /// The name of the function
        /// </summary>
        public ParameterName Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// The InvokeDataItem associated with the function
        /// </summary>
        public ParameterDescriptor InvokeParameterDescriptor
        {
            get
            {
                return _invokeParameterDescriptor;
            }
        }

        public String DefaultValue
        {
            get
            {
                return _defaultValue;
            }
        }

        public String InvokeValue
        {
            get
            {
                return _invokeValue;
            }
        }

        public Single TimeoutTime
        {
            get
            {
                return _timeoutTime;
            }
        }

        public bool SupportsTextSearch
        {
            get { return false; }
        }

        /// <summary>
        /// Throws a FormatException if a required attribute is missing
        /// </summary>
        private void Validate()
        {
            // A missing TimeoutTime leaves the field at 0, so it fails the same way as an explicit
            // zero or negative timeout.
            if (_name == null || _invokeParameterDescriptor == null || _invokeValue == null || _timeoutTime <= 0)
            {
                ThrowFormatException();
            }

            // Verify attributes have valid values
            try
            {
                // For a boolean parameter both values must be XML booleans; a default that is
                // still null also makes the conversion throw.
                if (_invokeParameterDescriptor.DataTypeDescriptor is BooleanDescriptor)
                {
                    XmlConvert.ToBoolean(_defaultValue);
                    XmlConvert.ToBoolean(_invokeValue);
                }
                else
                {
                    // Any other data type needs both values to be whole numbers in XML form, so a
                    // missing DefaultValue fails here, because only the boolean case is inferred.
                    XmlConvert.ToInt32(_defaultValue);
                    XmlConvert.ToInt32(_invokeValue);
                }
            }
            catch (Exception)
            {
                ThrowFormatException();
            }
        }

        /// <summary>
        /// Throws a FormatException
        /// </summary>
        private void ThrowFormatException()
        {
            // The same message is traced and thrown, so the log and the exception that Parse
            // catches agree.
            String exceptionString = String.Format("Missing/invalid attribute in Function definition for {0} in SID file.", _name);
            Trace.WriteLine(exceptionString, "SID Parser");
            throw new FormatException(exceptionString);
        }
    }
}
