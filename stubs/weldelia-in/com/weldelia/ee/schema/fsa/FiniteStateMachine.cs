// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.fsa.FiniteStateMachine), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.fsa
{
	public partial class FiniteStateMachine : java.lang.Object
	{
		public virtual object getState(int arg0)
		{
			return default;
		}

		public FiniteStateMachine(global::com.weldelia.ee.schema.UserComplexType complexType, bool arg1)
		{
		}

		public virtual object getInitialState()
		{
			return default;
		}

		public virtual void setOpenContentWildcard(global::com.weldelia.ee.schema.Wildcard arg0, bool arg1)
		{
		}
	}
}
