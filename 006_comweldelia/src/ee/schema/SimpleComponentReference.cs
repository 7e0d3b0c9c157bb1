/*
 * A named reference to an element or attribute declaration that is looked up on demand.
 * tryToResolve searches the compiler's prepared schema first, then the configuration's super
 * schema, and marks the reference dangling if neither finds a target. Once the reference is
 * dangling, later calls do not search again. getTarget throws MissingComponentExceptionImpl while
 * the reference is unresolved, so callers check isResolved first.
 */
using com.weldelia.config;
using java.lang;
using net.sf.saxon.om;
using net.sf.saxon.type;
namespace com.weldelia.ee.schema
{
    #region 

	public class SimpleComponentReference : SchemaStructure, ComponentReference
	{
		private StructuredQName targetComponentName;

		/// <summary>
		/// -1 means the fingerprint has not been allocated yet. getTargetFingerprint fills it once
		/// and reuses it afterwards.
		/// </summary>
		private int targetFingerprint;

		private bool dangling;

		protected internal SchemaComponent target;

		protected internal int symbolSpace;

		public virtual void tryToResolve(SchemaCompiler compiler)
		{
			if (!dangling)
			{
				if (target == null)
				{
					tryToResolve(compiler.getPreparedSchema());
				}
				if (target == null)
				{
					// The super schema is consulted only when the prepared schema produced no
					// target.
					tryToResolve(((EnterpriseConfiguration) compiler.getConfiguration()).getSuperSchema());
				}
				if (target == null)
				{
					dangling = true;
				}
			}
		}

		public virtual bool isResolved()
		{
			return ((target != null) ? 1 : 0) != 0;
		}


		public virtual StructuredQName getTargetComponentName()
		{
			return targetComponentName;
		}

		public virtual SchemaComponent getTarget()
		{
			if (target == null)
			{
				throw new MissingComponentExceptionImpl(this);
			}
			return target;
		}

		public virtual void setTargetComponentName(StructuredQName name)
		{
			targetComponentName = name;
		}

		private void tryToResolve(PreparedSchema schema)
		{
			// Only the ELEMENT and ATTRIBUTE symbol spaces are handled. Any other code, such as
			// TYPE, throws IllegalStateException.
			switch (symbolSpace)
			{
				case SymbolSpace.ELEMENT:
					target = schema.getElementDecl(getTargetComponentName());
					break;
				case SymbolSpace.ATTRIBUTE:
					target = schema.getAttributeDecl(getTargetComponentName());
					break;
				default:
					throw new IllegalStateException();
			}
		}

		protected internal SimpleComponentReference()
		{
			targetComponentName = null;
			targetFingerprint = -1;
			dangling = false;
		}

		public SimpleComponentReference(int symbolSpace, StructuredQName name, object config)
		{
			object checkedConfig = config;
			if (config != null)
			{
				checkedConfig = (EnterpriseConfiguration) checkedConfig;
			}
			targetComponentName = null;
			targetFingerprint = -1;
			dangling = false;
			setConfiguration(config);
			this.symbolSpace = symbolSpace;
			setTargetComponentName(name);
		}

		public virtual int getTargetFingerprint()
		{
			if (targetFingerprint==-1)
			{
				// This requires getConfiguration to hold an EnterpriseConfiguration and
				// targetComponentName to be set.
				targetFingerprint = ((EnterpriseConfiguration) getConfiguration()).getNamePool().allocateFingerprint(targetComponentName.getURI(),
					targetComponentName.getLocalPart());
			}
			return targetFingerprint;
		}


		public virtual int getSymbolSpace()
		{
			return symbolSpace;
		}


		public virtual void setTarget(SchemaComponent target)
		{
			this.target = target;
		}


		public virtual bool isDangling()
		{
			return dangling;
		}
	}

    #endregion

 

 

}
