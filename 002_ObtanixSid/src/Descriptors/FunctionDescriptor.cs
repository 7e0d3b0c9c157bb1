/*
 * Builds the description of a callable function, either from a Function element of a SID file or
 * directly from supplied parts. The XML constructor reads the Name and InvokeValue attributes. It
 * hands InvokeDataItem and ParameterDataItem children to DataItemParser, which fills scratch
 * Hashtables, and gathers ErrorMessage children through ParseErrorMessage into a dictionary keyed
 * by error number. It then requires a name, at least one invoke item and a nonzero invoke value,
 * and throws FormatException otherwise. The static Parse wraps the constructor, so a malformed
 * function is traced and left out of the shared table instead of stopping the load.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;

namespace Obtanix.Sid.Descriptors
{
	public class FunctionDescriptor : IFunctionDescriptor, IParameterDescriptor
	{
		public static int ReadyValue;

		ParameterName _name;
		ParameterDescriptor _invokeParameterDescriptor;
		uint _invokeValue;
		ICollection<ParameterDescriptor> _parameterDescriptors = new List<ParameterDescriptor>();
		Dictionary<int, string> _errorMessages = new Dictionary<int, string>();

		public static void Parse(string schemaVersion, XmlNode functionNode, Hashtable functionDescriptors)
		{
			try
			{
				FunctionDescriptor descriptor = new FunctionDescriptor(schemaVersion, functionNode);
				// The descriptor is keyed by its Name. Hashtable.Add throws ArgumentException for
				// a key already present, and only FormatException is caught below, so that error
				// reaches the caller.
				functionDescriptors.Add(descriptor.Name, descriptor);
			}
			catch (FormatException ex)
			{
				// Bad numbers fed to XmlConvert.ToUInt32 or ToInt32 also surface as
				// FormatException and land here, which drops the whole function.
				Trace.WriteLine("FormatException in FunctionDescriptor: " + ex.Message);
			}
		}

		public FunctionDescriptor(string schemaVersion, XmlNode functionNode)
		{
			Hashtable invokeDescriptors = new Hashtable();
			Hashtable parameterDescriptors = new Hashtable();
			
			foreach (XmlNode childNode in functionNode.Attributes)
			{
				if (childNode.Name.Equals("Name"))
				{
					_name = new ParameterName(childNode.Value);
				}
				else if (childNode.Name.Equals("InvokeValue"))
				{
					_invokeValue = XmlConvert.ToUInt32(childNode.Value);
				}
				else
				{
					// _name may still be null here if the Name attribute comes after this one, so
					// the message can show an empty name.
					Trace.WriteLine(
						String.Format("Unexpected attribute ({0}) in Function ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}

			foreach (XmlNode childNode in functionNode.ChildNodes)
			{
				if (childNode.Name.Equals("InvokeDataItem"))
				{
					new DataItemParser(schemaVersion, childNode, null, invokeDescriptors, null).ParseDataItem();
				}
				else if (childNode.Name.Equals("ParameterDataItem"))
				{
					new DataItemParser(schemaVersion, childNode, null, parameterDescriptors, null).ParseDataItem();
				}
				else if (childNode.Name.Equals("ErrorMessage"))
				{
					ParseErrorMessage(childNode);
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected child node ({0}) in Function ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}
			
			// A missing InvokeValue and an explicit value of 0 are treated alike, because the
			// field starts at 0.
			if ((null == _name)
				|| (invokeDescriptors.Count < 1)
				|| (0 == _invokeValue))
			{
				Trace.WriteLine(
					String.Format("Missing attribute(s) in Function definition for {0} in SID file.", _name),
					"SID Parser");
				throw new FormatException(String.Format("Missing attribute(s) in Function definition for {0} in SID file.", _name));
			}
			else
			{
				// Only one invoke item is kept. If several were parsed, Hashtable enumeration
				// order decides which one, and that order is not defined.
				IEnumerator desciptorEnum = invokeDescriptors.Values.GetEnumerator();
				desciptorEnum.MoveNext();
				_invokeParameterDescriptor = (ParameterDescriptor) desciptorEnum.Current;
				// Parameter order in the list follows Hashtable enumeration, not the order in the
				// file.
				foreach (ParameterDescriptor descriptor in parameterDescriptors.Values)
				{
					_parameterDescriptors.Add(descriptor);
				}
			}
		}



		public FunctionDescriptor(
			string name,
			ParameterDescriptor invokeParameterDescriptor,
			uint invokeValue,
			ICollection<ParameterDescriptor> parameterDescriptors,
			Dictionary<int, string> errorMessages)
		{
			_name = new ParameterName(name);
			_invokeParameterDescriptor = invokeParameterDescriptor;
			_invokeValue = invokeValue;
			// Null collections fall back to the empty ones made by the field initializers.
			// Non-null ones are stored by reference, so later changes made by the caller show
			// through.
			if (parameterDescriptors != null)
			{
				_parameterDescriptors = parameterDescriptors;
			}
			if (errorMessages != null)
			{
				_errorMessages = errorMessages;
			}
		}



		public ParameterName Name
		{
			get
			{
				return _name;
			}
		}

		public ParameterDescriptor InvokeParameterDescriptor
		{
			get
			{
				return _invokeParameterDescriptor;
			}
		}

		public uint InvokeValue
		{
			get
			{
				return _invokeValue;
			}
		}

		public ICollection<ParameterDescriptor> ParameterDescriptors
		{
			get
			{
				return _parameterDescriptors;
			}
		}

		public Dictionary<int, string> ErrorMessages
		{
			get
			{
				return _errorMessages;
			}
		}

		public bool SupportsTextSearch
		{
			get { return false; }
		}

		private void ParseErrorMessage(XmlNode errorMessageNode)
		{
			int value = 0;
			string message = null;

			foreach (XmlNode childNode in errorMessageNode.Attributes)
			{
				if (childNode.Name.Equals("Value"))
				{
					value = XmlConvert.ToInt32(childNode.Value);
				}
				else if (childNode.Name.Equals("Message"))
				{
					message = childNode.Value;
				}
				else
				{
					Trace.WriteLine(
						String.Format("Unexpected attribute ({0}) in Function ({1}) in SID file.", childNode.Name, _name),
						"SID Parser");
				}
			}

			// An entry without a Message, or with Value 0 (missing or written as 0), is traced and
			// dropped rather than failing the function.
			if ((null == message)
				|| (0 == value))
			{
				Trace.WriteLine(
					String.Format("Invalid error message in Function ({0}) in SID file.", _name),
					"SID Parser");
			}
			else
			{
				// A repeated Value makes Dictionary.Add throw ArgumentException. That is not a
				// FormatException, so Parse does not catch it.
				_errorMessages.Add(value, message);
			}
		}
	}
}
