// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StyleElement).
namespace net.sf.saxon.style
{
	public abstract class StyleElement : java.lang.Object
	{
		public virtual bool isInstruction()
		{
			return false;
		}

		protected internal virtual bool mayContainSequenceConstructor()
		{
			return false;
		}

		protected internal virtual void prepareAttributes()
		{
		}

		public virtual void validate(ComponentDeclaration decl)
		{
		}

		public virtual net.sf.saxon.expr.Expression compile(Compilation exec, ComponentDeclaration decl)
		{
			return null;
		}

		public virtual net.sf.saxon.om.AttributeCollection getAttributeList()
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression makeExpression(string expression, int attributeNumber)
		{
			return null;
		}

		protected internal virtual void checkUnknownAttribute(net.sf.saxon.om.NodeName name)
		{
		}

		public virtual net.sf.saxon.expr.parser.Location allocateLocation()
		{
			return null;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public virtual PackageData getPackageData()
		{
			return null;
		}

		protected internal virtual void reportAbsence(string attributeName)
		{
		}

		public virtual net.sf.saxon.expr.Expression typeCheck(string name, net.sf.saxon.expr.Expression exp)
		{
			return exp;
		}
	}
}
