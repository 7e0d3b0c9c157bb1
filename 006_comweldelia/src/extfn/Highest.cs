/*
 * Registers saxon:highest on GeneralFilterFunction's argument and result rules, creating a
 * HighestOrLowest call for each use.
 */
namespace com.weldelia.extfn
{
	[System.Serializable]
	public class Highest : GeneralFilterFunction
	{
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "highest");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new HighestOrLowest();
		}
	}
}
