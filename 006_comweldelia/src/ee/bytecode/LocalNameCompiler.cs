using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.value;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Provides code that implements the <c>local-name()</c> XPath function and similar functions.
    /// </summary>
    public class LocalNameCompiler : NodePropertyCompiler
    {
        public LocalNameCompiler() : base()
        {
            // This method name, getLocalPart, is the only thing that differs from the base class.
            methodName = "getLocalPart";
        }
    }
}
