// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Binding).
namespace net.sf.saxon.expr
{
	public class Binding : java.lang.Object
	{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Binding).
namespace net.sf.saxon.expr
{
	public interface Binding
	{

	}
}
