/*
 * Walks one Namespace element of a SID document, dispatching each child by element name to a
 * parser that fills the descriptor tables passed in, and recursing into nested namespaces. The
 * full-name stack is shared by every parser in the recursion. Each namespace pushes its name
 * before handling its children and pops it afterwards, so GetNamePrefix reflects the chain of
 * enclosing namespaces, the current one included. Unknown attributes and elements are traced and
 * skipped.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Obtanix.Sid;
using Obtanix.Sid.Descriptors;
using System.Diagnostics;

namespace Obtanix.Sid
{
	public class NamespaceParser
	{
		/// <summary>
		/// Every table is stored by reference, so entries added here are visible to the caller and
		/// to each nested parser given the same tables.
		/// </summary>
		public NamespaceParser(string schemaVersion, XmlNode namespaceNode, Hashtable lookupTableDescriptors, Hashtable arrayDescriptors, 
            Hashtable parameterDescriptors, Hashtable constantDescriptors, Hashtable enumerationDescriptors, 
            IDictionary eventStatusDescriptors, IDictionary bitVectorEventDescriptors, IDictionary logicMgrDescriptors, 
            Dictionary<string, StructureDescriptor> structureDescriptors, Dictionary<ParameterName, StructureParameterDescriptor> structureParameterDescriptors, Stack fullNamePath)
		{
            _schemaVersion = schemaVersion;
            _namespaceNode = namespaceNode;
			_lookupTableDescriptors = lookupTableDescriptors;
			_arrayDescriptors = arrayDescriptors;
			_parameterDescriptors = parameterDescriptors;
            _constantDescriptors = constantDescriptors;
            _enumerationDescriptors = enumerationDescriptors;
            _eventStatusDescriptors = eventStatusDescriptors;
            _bitVectorEventDescriptors = bitVectorEventDescriptors;
            _logicMgrDescriptors = logicMgrDescriptors;
            _structureDescriptors = structureDescriptors;
            _structureParameterDescriptors = structureParameterDescriptors;
			_fullNamePath = fullNamePath;
		}

        public void ParseNamespace()
        {
            foreach (XmlNode attribute in _namespaceNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    // The name is XML-decoded, then each dot is doubled, so a literal dot differs
                    // from the single dot GetNamePrefix places between levels.
                    _name = XmlConvert.DecodeName(attribute.Value);
                    _name = _name.Replace(".", "..");
                    _fullNamePath.Push(_name);
                }
                else
                    Trace.WriteLine(string.Format("Unexpected attribute ({0}) in Data Item ({1}) in SID file.", attribute.Name, _name), "SID Parser");
            }
            // Without a Name nothing was pushed, so returning before the Pop below leaves the
            // shared stack balanced.
            if (_name == null)
            {
                Trace.WriteLine("Missing name attribute in Namespace definition in SID file.", "SID Parser");
                return;
            }

            // Children are handled in document order, so descriptors added by one child, such as
            // an enumeration, are present only for children parsed after it.
            foreach (XmlNode dataTypeNode in _namespaceNode.ChildNodes)
            {
                // A nested namespace gets the same tables and the same stack, so its prefix
                // extends this one.
                if (dataTypeNode.Name.Equals("Namespace"))
                    new NamespaceParser(_schemaVersion, dataTypeNode, _lookupTableDescriptors, _arrayDescriptors, _parameterDescriptors, _constantDescriptors, _enumerationDescriptors, _eventStatusDescriptors, _bitVectorEventDescriptors, _logicMgrDescriptors, _structureDescriptors, _structureParameterDescriptors, _fullNamePath).ParseNamespace();
                else if (dataTypeNode.Name.Equals("DataItem"))
                    new DataItemParser(_schemaVersion, dataTypeNode, _arrayDescriptors, _parameterDescriptors, _enumerationDescriptors, GetNamePrefix()).ParseDataItem();
                else if (dataTypeNode.Name.Equals("Constant"))
                    ConstantDescriptor.Parse(_schemaVersion, dataTypeNode, _constantDescriptors, GetNamePrefix(), _enumerationDescriptors);
                else if (dataTypeNode.Name.Equals("LookupTable"))
                    new LookupTableParser(dataTypeNode, _lookupTableDescriptors, _arrayDescriptors, _parameterDescriptors).ParseTable();
                else if (dataTypeNode.Name.Equals("Enumeration"))
                    EnumerationDescriptor.Parse(dataTypeNode, _enumerationDescriptors, GetNamePrefix());
                else if (dataTypeNode.Name.Equals("EventStatus"))
                    EventStatusDescriptor.Parse(_schemaVersion, dataTypeNode, _eventStatusDescriptors, _enumerationDescriptors, GetNamePrefix());
                else if (dataTypeNode.Name.Equals("LogicManager"))
                    LogicManagerDescriptor.Parse(dataTypeNode, _logicMgrDescriptors, GetNamePrefix(), _enumerationDescriptors);
                else
                    Trace.WriteLine(string.Format("Unsupported element ({0}) found in Namespace ({1}) in SID file.", dataTypeNode.Name, _name), "SID Parser");
            }
            // Pop restores the stack for the enclosing namespace's remaining children.
            _fullNamePath.Pop();
        }

        private string GetNamePrefix()
        {
            // builds the prefix from the enclosing namespace names, outermost first, each followed by "."
            string nameShouldBe = null;

            IEnumerator enumerator = _fullNamePath.GetEnumerator();
            // Stack enumerates from the top, so each earlier, outer name is placed in front. With
            // Engine pushed before Pump, the result is "Engine.Pump."; an empty stack gives null.
            while (enumerator.MoveNext())
                nameShouldBe = enumerator.Current + "." + nameShouldBe;

            return nameShouldBe;
        }

		private Hashtable _lookupTableDescriptors;
		private Hashtable _arrayDescriptors;
		private Hashtable _parameterDescriptors;
		private Hashtable _constantDescriptors;
        private Hashtable _enumerationDescriptors;
        private IDictionary _eventStatusDescriptors;
        private IDictionary _logicMgrDescriptors;
        private IDictionary _bitVectorEventDescriptors;
        private Stack _fullNamePath;
		private XmlNode _namespaceNode;
		private string _name;
        private Dictionary<string, StructureDescriptor> _structureDescriptors;
        private Dictionary<ParameterName, StructureParameterDescriptor> _structureParameterDescriptors;
        private string _schemaVersion;
	}
}
