// Stand-in: missing com.weldelia core (plain, written from its callers): static helpers that generated code calls back into.
namespace com.weldelia.ee.bytecode.util
{
	public class Callback : java.lang.Object
	{
	}
}
