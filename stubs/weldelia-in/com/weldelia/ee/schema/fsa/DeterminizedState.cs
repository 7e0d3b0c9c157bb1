// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.fsa.DeterminizedState), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.fsa
{
	public partial class DeterminizedState : java.lang.Object
	{
		public virtual void setMaxTransition(global::com.weldelia.ee.schema.fsa.Edge machineEdge)
		{
		}

		public virtual void addSpecificTransition(global::com.weldelia.ee.schema.fsa.Edge machineEdge, global::com.weldelia.ee.schema.SchemaCompiler arg1)
		{
		}

		public virtual void addWildcardTransition(global::com.weldelia.ee.schema.SchemaCompiler arg0, global::com.weldelia.ee.schema.fsa.Edge machineEdge)
		{
		}

		public virtual int getStateNumber()
		{
			return default;
		}

		public DeterminizedState(global::com.weldelia.ee.schema.fsa.FiniteStateMachine finiteStateMachine)
		{
		}

		public virtual void setFinalState(bool arg0)
		{
		}

		public virtual void setLimits(int arg0, int arg1)
		{
		}
	}
}
