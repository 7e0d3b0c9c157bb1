// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextMappingFunction).
namespace net.sf.saxon.expr
{
	public class ContextMappingFunction : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextMappingFunction).
namespace net.sf.saxon.expr
{
	public interface ContextMappingFunction
	{
		net.sf.saxon.om.SequenceIterator map(XPathContext context);
	}
}
