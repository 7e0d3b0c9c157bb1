using net.sf.saxon.functions;
using net.sf.saxon.om;

namespace com.weldelia.extfn
{

    /// <summary>
    /// Defines saxon:lowest, which uses the shared HighestOrLowest call and selects the items with
    /// the lowest value.
    /// </summary>
    [System.Serializable]
    public class Lowest : GeneralFilterFunction
    {

        public override StructuredQName getFunctionQName()
        {
            return qName;
        }

        private static readonly StructuredQName qName = new StructuredQName("", NamespaceConstant.SAXON, "lowest");

        /**
         * Create a call to the extension function.
         *
         *
         * @return an instance of ExtensionFunctionCall, which performs the actual function call.
         */

        public override ExtensionFunctionCall makeCallExpression()
        {
            return new HighestOrLowest();
        }

    }
}
