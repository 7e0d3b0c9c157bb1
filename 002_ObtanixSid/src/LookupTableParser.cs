/*
 * Reads one lookup table element from a SID XML document and, if it checks out, registers a
 * LookupTableDescriptor in a shared table. ParseTable runs in two stages: Parse collects the
 * OutputArray attribute and the paired Name and Input attributes of each Index child, then
 * ValidateLookupTable resolves those names against the array and parameter tables passed to the
 * constructor. Every failure is reported through Trace under the "SID Parser" category and ends
 * the table quietly without throwing. Arrays and parameters must be defined in the tables before
 * the table that uses them is parsed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using Obtanix.Sid.Descriptors;

namespace Obtanix.Sid
{
    public class LookupTableParser
    {
        private readonly XmlNode _tableNode;
        private ParameterName _outputArrayName;
        private ParameterDescriptor _outputArrayDescriptor;
        private readonly List<ParameterName> _inputParameterNames = new List<ParameterName>(2);
        private readonly List<ParameterName> _indexArrayNames = new List<ParameterName>(2);
        private readonly List<ParameterDescriptor> _indexArrayDescriptors = new List<ParameterDescriptor>(2);
        /// <summary>
        /// The three hashtables belong to the caller and are shared across parsers; this class
        /// reads the array and parameter tables and adds to the lookup table table.
        /// </summary>
        private readonly Hashtable _arrayDescriptors;
        private readonly Hashtable _paramDescriptors;
        private readonly Hashtable _lookupTableDescriptors;


        public LookupTableParser(XmlNode tableNode, Hashtable lookupTableDescriptors, Hashtable arrayDescriptors, Hashtable paramDescriptors)
        {
            _tableNode = tableNode;
            _arrayDescriptors = arrayDescriptors;
            _paramDescriptors = paramDescriptors;
            _lookupTableDescriptors = lookupTableDescriptors;
        }


        public void ParseTable()
        {
            if (!Parse())
            {
                return;
            }

            if (!ValidateLookupTable())
            {
                return;
            }

            LookupTableDescriptor descriptor = new LookupTableDescriptor(_outputArrayDescriptor, _indexArrayDescriptors.ToArray(), _inputParameterNames.ToArray());

            // Hashtable.Add throws ArgumentException if a table with the same name is already
            // registered.
            _lookupTableDescriptors.Add(descriptor.Name, descriptor);
        }


        private bool Parse()
        {
            foreach (XmlNode node in _tableNode.Attributes)
            {
                // If OutputArray appears more than once, the last value wins; other attributes are
                // traced and skipped.
                if (node.Name.Equals("OutputArray"))
                {
                    _outputArrayName = new ParameterName(node.Value);
                }
                else
                {
                    Trace.WriteLine(String.Format("Unexpected attribute ({0}) in Lookup Table ({1}) in SID file.", node.Name, _outputArrayName), "SID Parser");
                }
            }

            if (_outputArrayName == null)
            {
                Trace.WriteLine("Missing output array name attribute in Lookup Table definition in SID file.", "SID Parser");
                return false;
            }

            // ChildNodes also yields comment and text nodes; they fall to the unsupported branch
            // and are only traced.
            foreach (XmlNode node in _tableNode.ChildNodes)
            {
                if (node.Name.Equals("Index"))
                {
                    // One bad Index stops the parse, and indexes read before it stay in the lists
                    // but are never used because ParseTable returns.
                    if (!ParseIndex(node))
                    {
                        return false;
                    }
                }
                else
                {
                    Trace.WriteLine(String.Format("Unsupported Element ({0}) found in Namespace ({1}) in SID file.", node.Name, _outputArrayName), "SID Parser");
                }
            }

            return true;
        }


        private bool ParseIndex(XmlNode indexNode)
        {
            string indexName = null;
            string inputName = null;

            foreach (XmlNode attribute in indexNode.Attributes)
            {
                if (attribute.Name.Equals("Name"))
                {
                    indexName = attribute.Value;
                }
                else if (attribute.Name.Equals("Input"))
                {
                    inputName = attribute.Value;
                }
                else
                {
                    Trace.WriteLine(String.Format("Unexpected Lookup Table Index attribute ({0}) in Lookup Table ({1}) in SID file.", attribute, _outputArrayName), "SID Parser");
                }
            }

            if (indexName == null || inputName == null)
            {
                Trace.WriteLine(String.Format("Missing attribute(s) in Lookup Table Index definition in Lookup Table ({0}) in SID file.", _outputArrayName), "SID Parser");
                return false;
            }

            // Both lists get one entry per Index, so the index array at position i is paired with
            // the input parameter at the same position.
            _indexArrayNames.Add(new ParameterName(indexName));
            _inputParameterNames.Add(new ParameterName(inputName));

            return true;
        }


        private bool ValidateLookupTable()
        {
            // Check to make sure the _outputArrayName is in the array table and
            // assign its descriptor

            if (_arrayDescriptors.ContainsKey(_outputArrayName))
            {
                // Must run first: ValidateArraySizes reads this descriptor's size.
                _outputArrayDescriptor = (ParameterDescriptor) _arrayDescriptors[_outputArrayName];
            }
            else
            {
                Trace.WriteLine(String.Format("Cannot find Lookup Table output array ({0}) in SID file.", _outputArrayName), "SID Parser");
                return false;
            }

            // Check that at least one index was defined
            if (_indexArrayNames.Count < 1)
            {
                Trace.WriteLine(String.Format("Incomplete lookup table definition in Lookup Table ({0}) in SID file.", _outputArrayName), "SID Parser");
                return false;
            }

            // Check to make sure all the arrays used for indexing are in the Array table

            if (!ValidateIndexArrayNames())
            {
                return false;
            }

            // Check that the output array size matches the sizes of the index arrays

            if (!ValidateArraySizes())
            {
                return false;
            }

            // Check to make sure all the input names are in the Parameter table
            if (!ValidateInputNames())
            {
                return false;
            }

            return true;
        }


        private bool ValidateIndexArrayNames()
        {
            foreach (ParameterName name in _indexArrayNames)
            {
                ParameterDescriptor descriptor = _arrayDescriptors[name] as ParameterDescriptor;

                if (descriptor != null)
                {
                    ((IArrayDescriptor)descriptor.DataTypeDescriptor).IsMonotonicRestricted = true;
                    // Setting IsMonotonicRestricted changes the descriptor held in the shared
                    // array table, so it stays set even if a later check rejects this lookup
                    // table. A descriptor whose data type is not an IArrayDescriptor makes the
                    // cast throw InvalidCastException.
                    _indexArrayDescriptors.Add(descriptor);
                }
                else
                {
                    Trace.WriteLine(String.Format("Lookup Table Index ({0}) was not defined prior to defining Lookup Table ({1}) in SID file.", name, _outputArrayName), "SID Parser");
                    return false;
                }
            }

            return true;
        }


        private bool ValidateArraySizes()
        {
            int totalArrayIndexedValueCount = 1;
            int arrayIndexedValueTransitionCount = 1;

            // Tally up the total possible number of output entries from the
            // indexing arrays

            foreach (ParameterDescriptor descriptor in _indexArrayDescriptors)
            {
                // Example: index arrays of sizes 3 and 4 give a total of 3*4 = 12 points and 2*3 =
                // 6 transitions, so an output array of size 12 or 6 is accepted; a single index of
                // size 5 accepts 5 or 4.
                totalArrayIndexedValueCount *= ((IArrayDescriptor)descriptor.DataTypeDescriptor).Size;
                // An index array of size 1 adds a factor of 0, so the transition count becomes 0.
                arrayIndexedValueTransitionCount *= ((IArrayDescriptor)descriptor.DataTypeDescriptor).Size - 1;
            }

            if ((((IArrayDescriptor)_outputArrayDescriptor.DataTypeDescriptor).Size != totalArrayIndexedValueCount) &&
                (((IArrayDescriptor)_outputArrayDescriptor.DataTypeDescriptor).Size != arrayIndexedValueTransitionCount))
            {
                // The output array is neither the right size defined completely by an array index, nor 1 less than the size defined completely by an array index:
                Trace.WriteLine(String.Format("Lookup Table Output ({0}) is not of the proper size for the defined Lookup Table Index(s) in the SID file.", _outputArrayName), "SID Parser");
                return false;
            }
            return true;
        }


        private bool ValidateInputNames()
        {
            foreach (ParameterName name in _inputParameterNames)
            {
                if (name != null)
                {
                    // A name must already be a key in the parameter table; an undefined name
                    // rejects the whole table.
                    if (!_paramDescriptors.ContainsKey(name))
                    {
                        Trace.WriteLine(String.Format("Lookup Table Input ({0}) was not defined prior to defining Lookup Table ({1}) in SID file.", name, _outputArrayName), "SID Parser");
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
