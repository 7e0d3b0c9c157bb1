// Stand-in: the missing bytecode emitter name of com.weldelia (com.weldelia.ee.bytecode.util.ByteCodeEmitter). Plain.
namespace com.weldelia.ee.bytecode.util
{
	public class ByteCodeEmitter : java.lang.Object
	{
	}
}
