using System;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.extra
{
	/// <summary>
	/// An IndexedValue is an immutable sequence of items, with a caching mechanism to support
	/// retrieval of items by key. The cache holds one index for each distinct key expression
	/// that has been used to look up items within this sequence.
	/// The items are stored in an array; if the array has much more spare capacity than needed
	/// once the sequence has been read, it is trimmed to size.
	/// </summary>
	[Serializable]
	public class IndexedValue : net.sf.saxon.value.Value
	{
		private net.sf.saxon.om.Item[] value;
		
		// list containing all the expressions used in previous lookups.
		// Indexing of this list corresponds to the indexing of the indexes list.
		private System.Collections.IList indexedExpressions_unused_marker_removed;
	}
}
