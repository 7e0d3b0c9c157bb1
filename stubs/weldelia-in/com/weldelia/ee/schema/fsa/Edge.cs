// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.fsa.Edge), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.fsa
{
	public partial class Edge : java.lang.Object
	{
		/// <summary>The term of the edge that counts the occurrences beyond the minimum.</summary>
		public sealed partial class MaxOccursTerm : java.lang.Object, Term
		{
			private static readonly MaxOccursTerm instance = new MaxOccursTerm();

			private MaxOccursTerm()
			{
			}

			public static MaxOccursTerm getInstance()
			{
				return instance;
			}
		}

		public virtual void setTerm(global::com.weldelia.ee.schema.Term arg0)
		{
		}

		public virtual void setTargetState(global::com.weldelia.ee.schema.fsa.DeterminizedState arg0)
		{
		}
	}
}
