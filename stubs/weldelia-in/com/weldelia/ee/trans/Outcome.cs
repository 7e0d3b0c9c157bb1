// Stand-in: the missing com.weldelia core (com.weldelia.ee.trans.Outcome), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.trans
{
	public partial class Outcome : java.lang.Object
	{
		public virtual global::System.Exception getException()
		{
			return default;
		}

		public Outcome(object arg0)
		{
		}
	}
}
