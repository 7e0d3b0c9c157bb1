/*
 * Tracks one named label: the underlying label object, whether label() has fetched it, and whether
 * placeLabel has fixed it. checkLabels compares the last two.
 */
using System;
namespace com.weldelia.ee.bytecode.util
{
	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
	public class LabelInfo : java.lang.Object
	{
		internal string name;
		internal object theLabel;
		internal bool used;
		internal bool isMarked;

		/// <summary>
		/// Fetching the label counts as a use, so a label fetched here must later be placed or
		/// checkLabels fails.
		/// </summary>
		public virtual object label()
		{
			used = true;
			return theLabel;
		}

		public virtual bool isUsed()
		{
			return used;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			148,
			168,
			103
		})]
		public LabelInfo()
		{
			used = false;
			isMarked = false;
		}
	}
}
