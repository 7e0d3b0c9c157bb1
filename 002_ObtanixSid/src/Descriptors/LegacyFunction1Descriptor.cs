/*
 * Describes a function kind that holds an invoke descriptor, a result descriptor and a dictionary
 * of parameter descriptors, built either from a LegacyFunction1 element of a SID file or from
 * given parts. The XML constructor reads only the Name attribute. It sorts InvokeDataItem,
 * ResultDataItem and ParameterDataItem children through DataItemParser, putting the first two
 * kinds into scratch Hashtables and the parameter ones straight into the stored dictionary. A name
 * plus at least one invoke item and one result item are required; otherwise FormatException is
 * thrown, and Parse traces it and leaves the function out of the shared table. The public static
 * values are fixed numbers for this kind, with InvokeReadyValue and InProgressValue both 0.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.Collections;


namespace Obtanix.Sid.Descriptors
{
    [Serializable]
    public class LegacyFunction1Descriptor : IFunctionDescriptor, IParameterDescriptor
	{
        public static string InvokeValue = "1";
        public static uint InvokeReadyValue = 0;
        public static uint InProgressValue = 0;
        public static uint ReadyValue = 1;
        public static uint ErrorValue = 2;

        ParameterName _name;
        ParameterDescriptor _invokeParameterDescriptor;
        ParameterDescriptor _resultParameterDescriptor;
        IDictionary _parameterDescriptors;

		public static void Parse(string schemaVersion, XmlNode functionNode, Hashtable functionDescriptors)
		{
			try
			{
                LegacyFunction1Descriptor descriptor = new LegacyFunction1Descriptor(schemaVersion, functionNode);
				// An equal Name already in the table makes Hashtable.Add throw ArgumentException,
				// and that exception escapes this method.
				functionDescriptors.Add(descriptor.Name, descriptor);
			}
			catch (FormatException ex)
			{
				Trace.WriteLine("FormatException in LegacyFunction1Descriptor: " + ex.Message);
			}
		}

        public LegacyFunction1Descriptor(string schemaVersion, XmlNode functionNode)
		{
			Hashtable invokeDataItemDescriptors = new Hashtable();
            Hashtable resultDataItemDescriptors = new Hashtable();
            _parameterDescriptors = new Hashtable();
			
			foreach (XmlNode childNode in functionNode.Attributes)
			{
				if (childNode.Name.Equals("Name"))
				{
					_name = new ParameterName(childNode.Value);
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected attribute ({0}) in LegacyFunction1 ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}

			// Children are read after all attributes, so these trace messages show a name only if
			// a Name attribute was present.
			foreach (XmlNode childNode in functionNode.ChildNodes)
			{
				if (childNode.Name.Equals("InvokeDataItem"))
				{
					new DataItemParser(schemaVersion, childNode, null, invokeDataItemDescriptors, null).ParseDataItem();
				}
				else if (childNode.Name.Equals("ResultDataItem"))
				{
					new DataItemParser(schemaVersion, childNode, null, resultDataItemDescriptors, null).ParseDataItem();
				}
                else if (childNode.Name.Equals("ParameterDataItem"))
                {
                    // Parameter items are optional: an element with none still passes the check
                    // below, leaving an empty dictionary.
                    new DataItemParser(schemaVersion, childNode, null, _parameterDescriptors, null).ParseDataItem();
                }
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected child node ({0}) in LegacyFunction1 ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}
			
			if ((null == _name)
                || (invokeDataItemDescriptors.Count < 1)
				|| (resultDataItemDescriptors.Count < 1))
			{
				Trace.WriteLine(
                    String.Format("Missing attribute(s) in LegacyFunction1 definition for {0} in SID file.", _name),
					"SID Parser");
				throw new FormatException(String.Format("Missing attribute(s) in LegacyFunction1 definition for {0} in SID file.", _name));
			}
			else
			{
				// Each scratch table yields just one descriptor. With several items of one kind,
				// Hashtable enumeration order decides which is kept.
				IEnumerator desciptorEnum = invokeDataItemDescriptors.Values.GetEnumerator();

				desciptorEnum.MoveNext();
                _invokeParameterDescriptor= (ParameterDescriptor)desciptorEnum.Current;

                desciptorEnum = resultDataItemDescriptors.Values.GetEnumerator();
				desciptorEnum.MoveNext();
                _resultParameterDescriptor = (ParameterDescriptor)desciptorEnum.Current;
			}
		}

        /// <summary>
        /// parameterDescriptors is stored as given, including null. No empty default is
        /// substituted, unlike the dictionary the XML constructor creates.
        /// </summary>
        public LegacyFunction1Descriptor(string name, ParameterDescriptor invokeParameterDescriptor, ParameterDescriptor resultParameterDescriptor, IDictionary parameterDescriptors)
        {
            _name = new ParameterName(name);
            _invokeParameterDescriptor = invokeParameterDescriptor;
            _resultParameterDescriptor = resultParameterDescriptor;
            _parameterDescriptors = parameterDescriptors;
        }

		public ParameterName Name
		{
			get
			{
                return _name;
			}
		}

        public bool SupportsTextSearch
		{
            get { return false; }
		}

        public ParameterDescriptor InvokeParameterDescriptor
		{
            get { return _invokeParameterDescriptor; }
		}

        public ParameterDescriptor ResultParameterDescriptor
        {
            get { return _resultParameterDescriptor; }
        }

        public IDictionary ParameterDescriptors
        {
            get { return _parameterDescriptors; }
        }
	}
}
