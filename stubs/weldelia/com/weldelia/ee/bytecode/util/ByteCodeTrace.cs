// Stand-in: missing com.weldelia core (plain, written from its callers): the target of trace calls in generated code.
namespace com.weldelia.ee.bytecode.util
{
	public class ByteCodeTrace : java.lang.Object
	{
	}
}
