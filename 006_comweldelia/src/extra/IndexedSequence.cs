using System;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.weldelia.extra
{
	/// <summary>
	/// An IndexedSequence associates an IndexedValue with the expression used
	/// to compute the keys of its items and the collator used to compare them.
	/// </summary>
	public class IndexedSequence : java.lang.Object
	{
		/// <summary>
		/// All three references are stored exactly as passed, with no null check. The getters
		/// return those same objects, so callers share them with this instance.
		/// </summary>
		private IndexedValue sequence;
		private net.sf.saxon.expr.SequenceIterable exp;
		private net.sf.saxon.sort.StringCollator collator;
		
		public virtual IndexedValue getSequence()
		{
			return sequence;
		}
		
		public virtual net.sf.saxon.sort.StringCollator getStringCollator()
		{
			return collator;
		}
		
		public virtual net.sf.saxon.expr.SequenceIterable getExpression()
		{
			return exp;
		}
		
		[LineNumberTable(new byte[]
			{
				159, 158, 104, 103, 103, 103
			})]
		public IndexedSequence(IndexedValue sequence, net.sf.saxon.expr.SequenceIterable exp, net.sf.saxon.sort.StringCollator collator)
		{
			this.sequence = sequence;
			this.exp = exp;
			this.collator = collator;
		}
	}	
}
