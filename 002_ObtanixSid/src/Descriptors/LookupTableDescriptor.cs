/*
 * Describes a lookup table as one output array plus an ordered list of index arrays, each paired
 * with the input parameter at the same position in InputParameterNames. Position i in the
 * index-array and input-name arrays refers to the same axis, which HasValidDependencies checks
 * against a dictionary of defined parameters. Custom ISerializable methods persist the three
 * arrays under fixed keys, and an OnDeserialized hook then marks every index array as monotonic
 * restricted. Derived properties combine the output and index array sizes and their initial
 * values.
 */
#region Using Directives

using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Serialization;

#endregion

namespace Obtanix.Sid.Descriptors
{
    [Serializable]
    public class LookupTableDescriptor : IParameterDescriptor, ISerializable
    {
        /// <summary>
        /// Stores the three arrays by reference without copying or checking them, so a later change
        /// to a caller's array shows through the properties. Length agreement between index arrays
        /// and input names is checked only in HasValidDependencies.
        /// </summary>
        public LookupTableDescriptor(ParameterDescriptor outputArrayDescriptor,
                                ParameterDescriptor[] indexArrayDescriptors, ParameterName[] inputParameterNames)
        {
            _outputArrayDescriptor = outputArrayDescriptor;
            _indexArrayDescriptors = indexArrayDescriptors;
            _inputParameterNames = inputParameterNames;
        }

        /// <summary>
        /// Reads the input names under the key "_indexInputParameterNames", the same key
        /// GetObjectData writes, so both must change together.
        /// </summary>
        protected LookupTableDescriptor(SerializationInfo info, StreamingContext context)
        {
            _inputParameterNames = (ParameterName[])info.GetValue("_indexInputParameterNames", typeof(ParameterName[]));
            _outputArrayDescriptor = (ParameterDescriptor)info.GetValue("_outputArrayDescriptor", typeof(ParameterDescriptor));
            _indexArrayDescriptors = (ParameterDescriptor[])info.GetValue("_indexArrayDescriptors", typeof(ParameterDescriptor[]));
        }

        /// <summary>
        /// Used to mark the index arrays as monotonic restricted after deserialization.  
        /// It's done as the last step of deserialization.
        /// </summary>
        [OnDeserialized]
        private void EnsureIndicesAreMonotonicRestricted(StreamingContext context)
        {
            // Runs after all fields are restored, so the array is populated. Each index
            // DataTypeDescriptor is cast to IArrayDescriptor, which throws InvalidCastException if
            // an index is not an array type.
            Array.ForEach(_indexArrayDescriptors, delegate(ParameterDescriptor indexDesc)               
            { 
                ((IArrayDescriptor)indexDesc.DataTypeDescriptor).IsMonotonicRestricted = true; 
            });
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_outputArrayDescriptor", _outputArrayDescriptor);
            info.AddValue("_indexArrayDescriptors", _indexArrayDescriptors);
            info.AddValue("_indexInputParameterNames", _inputParameterNames);
        }

        public ParameterName Name
        {
            get { return _outputArrayDescriptor.Name; }
        }

        public int IndexCount
        {
            get { return _indexArrayDescriptors.Length; }
        }

        public ParameterDescriptor OutputArrayDescriptor
        {
            get { return _outputArrayDescriptor; }
        }

        public ParameterDescriptor[] IndexArrayDescriptors
        {
            // Returns the internal array itself, so writes to its elements change this descriptor.
            get { return _indexArrayDescriptors; }
        }

        public ParameterName[] InputParameterNames
        {
            get { return _inputParameterNames; }
        }

        public ParameterDescriptor[] LookupTableArrayDescriptors
        {
            get
            {
                // Builds a fresh array with the output first, followed by the index arrays in
                // order; with two index arrays the result holds three entries: output, index 0,
                // index 1.
                ParameterDescriptor[] parameterDescriptors =
                    new ParameterDescriptor[1 + _indexArrayDescriptors.Length];
                parameterDescriptors[0] = _outputArrayDescriptor;
                for (int index = 0; index < _indexArrayDescriptors.Length; index++)
                {
                    parameterDescriptors[index + 1] = _indexArrayDescriptors[index];
                }
                return parameterDescriptors;
            }
        }

        public bool IsRangeIndexing
        {
            get
            {
                // Starts at 1 so the product over the index array sizes gives the number of cells
                // full indexing would address; with no index arrays it stays 1.
                int rangeIndexSize = 1;
                foreach (ParameterDescriptor indexDescriptor in _indexArrayDescriptors)
                {
                    rangeIndexSize = rangeIndexSize * ((IArrayDescriptor)indexDescriptor.DataTypeDescriptor).Size;
                }
                // Example: index sizes 4 and 5 give 20; an output of size 20 means one value per
                // index combination and returns false, while an output of size 10 returns true.
                return (((IArrayDescriptor)_outputArrayDescriptor.DataTypeDescriptor).Size != rangeIndexSize);
            }
        }

        public bool SupportsTextSearch
        {
            get { return false; }
        }

        public bool HasInitialValue
        {
            get
            {
                // Returns false at the first index array without an initial value; the output is
                // checked only if every index array has one.
                foreach (ParameterDescriptor indexDescriptor in _indexArrayDescriptors)
                {
                    if (indexDescriptor.InitialValue == null)
                    {
                        return false;
                    }
                }
                return (_outputArrayDescriptor.InitialValue != null);
            }
        }

        public override string ToString()
        {
            return _outputArrayDescriptor.Name.DisplayName;
        }

        #region Validation

        /// <summary>
        /// Checks in this order: output dependencies, matching counts, then for each position the
        /// input's presence, the type agreement and that index array's own dependencies. The first
        /// failure returns false, and most failures write a trace under the "SID" category.
        /// </summary>
        internal bool HasValidDependencies(IDictionary parameterDescriptors)
        {
            if (!_outputArrayDescriptor.ValidateDependencies(parameterDescriptors))
            {
                return false;
            }

            // Must come before the loop, which indexes both arrays with the same i and would
            // otherwise go past the end of the shorter one.
            if (_indexArrayDescriptors.Length != _inputParameterNames.Length)
            {
                Trace.WriteLine("Lookup table " + Name + " has an inconsistent count of inputs and index arrays", "SID");
                return false;
            }

            for (int i = 0; i < _indexArrayDescriptors.Length; i++)
            {
                if (!parameterDescriptors.Contains(_inputParameterNames[i]))
                {
                    Trace.WriteLine("Lookup table " + Name + " references undefined input " + _inputParameterNames[i], "SID");
                    return false;
                }
                if (!AreSameDataType(_indexArrayDescriptors[i],
                            (ParameterDescriptor)parameterDescriptors[_inputParameterNames[i]]))
                {
                    Trace.WriteLine("Lookup table " + Name + " input type and array type aren't the same.", "SID");
                    return false;
                }
                if (!_indexArrayDescriptors[i].ValidateDependencies(parameterDescriptors))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Compares the runtime type of the index array's element descriptor with the input's data
        /// type descriptor. The check also passes whenever both sides carry an expression
        /// descriptor, whatever their types.
        /// </summary>
        private bool AreSameDataType(ParameterDescriptor indexArray, ParameterDescriptor inputParam)
        {
            IArrayDescriptor arrayDesc = (IArrayDescriptor)indexArray.DataTypeDescriptor;
            return arrayDesc.DataTypeDescriptor.GetType() == inputParam.DataTypeDescriptor.GetType()
                    || (indexArray.ExpressionDescriptor != null && inputParam.ExpressionDescriptor != null);
        }

        #endregion

        #region Private Data
        private readonly ParameterDescriptor _outputArrayDescriptor;
        private readonly ParameterDescriptor[] _indexArrayDescriptors;
        private readonly ParameterName[] _inputParameterNames;
        #endregion

    }

}
