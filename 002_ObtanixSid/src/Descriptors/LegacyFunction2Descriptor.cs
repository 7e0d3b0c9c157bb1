/*
 * Describes the simplest function kind, which carries only a name and one invoke data item. It is
 * built either from a LegacyFunction2 element of a SID file or from given parts. The XML
 * constructor reads the Name attribute, passes InvokeDataItem children to DataItemParser and
 * traces anything else. It throws FormatException when the name is missing or no invoke item was
 * parsed. Parse turns that exception into a trace line, so this function is skipped while the rest
 * of the file still loads. ReadyValue and ErrorValue are fixed negative numbers, -2 and -1.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.Collections;

namespace Obtanix.Sid.Descriptors
{
    [Serializable]
    public class LegacyFunction2Descriptor : IFunctionDescriptor, IParameterDescriptor
	{
        public static int ReadyValue = -2;
        public static int ErrorValue = -1;
        
        ParameterName _name;           
        ParameterDescriptor _invokeParameterDescriptor;

		public static void Parse(string schemaVersion, XmlNode functionNode, Hashtable functionDescriptors)
		{
			try
			{
                LegacyFunction2Descriptor descriptor = new LegacyFunction2Descriptor(schemaVersion, functionNode);
				// A duplicate Name makes Hashtable.Add throw ArgumentException, which is not
				// caught here.
				functionDescriptors.Add(descriptor.Name, descriptor);
			}
			catch (FormatException ex)
			{
				Trace.WriteLine("FormatException in LegacyFunction2Descriptor: " + ex.Message);
			}
		}

        public LegacyFunction2Descriptor(string schemaVersion, XmlNode functionNode)
		{
			Hashtable invokeDataItemDescriptors = new Hashtable();
			
			foreach (XmlNode childNode in functionNode.Attributes)
			{
				if (childNode.Name.Equals("Name"))
				{
					_name = new ParameterName(childNode.Value);
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected attribute ({0}) in LegacyFunction2 ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}

			foreach (XmlNode childNode in functionNode.ChildNodes)
			{
				if (childNode.Name.Equals("InvokeDataItem"))
				{
					new DataItemParser(schemaVersion, childNode, null, invokeDataItemDescriptors, null).ParseDataItem();
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected child node ({0}) in LegacyFunction2 ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}
			
			if ((null == _name)
                || (invokeDataItemDescriptors.Count < 1))
			{
				Trace.WriteLine(
                    String.Format("Missing attribute(s) in LegacyFunction2 definition for {0} in SID file.", _name),
					"SID Parser");
				throw new FormatException(String.Format("Missing attribute(s) in LegacyFunction2 definition for {0} in SID file.", _name));
			}
			else
			{
				// Only the first descriptor returned by the Hashtable enumerator is kept, and the
				// order among several invoke items is not defined.
				IEnumerator desciptorEnum = invokeDataItemDescriptors.Values.GetEnumerator();

				desciptorEnum.MoveNext();
                _invokeParameterDescriptor = (ParameterDescriptor)desciptorEnum.Current;
            }
		}

        /// <summary>
        /// Nothing is checked here; a null descriptor is stored as given.
        /// </summary>
        public LegacyFunction2Descriptor(string name, ParameterDescriptor invokeParameterDescriptor)
        {
            _name = new ParameterName(name);
            _invokeParameterDescriptor = invokeParameterDescriptor;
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
	}
}
