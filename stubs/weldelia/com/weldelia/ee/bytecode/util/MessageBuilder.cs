// Stand-in: missing com.weldelia core (plain, written from its callers): something that emits code building an error message.
namespace com.weldelia.ee.bytecode.util
{
	public interface MessageBuilder
	{
		void generateErrorMessage();
	}
}
