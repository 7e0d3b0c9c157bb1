// Stand-in: missing com.weldelia core (plain, written from its callers): a bytecode label that carries a name.
namespace com.weldelia.ee.bytecode.util
{
	public class NamedLabel : org.objectweb.asm.Label
	{
		private string name;

		public virtual void setName(string name)
		{
			this.name = name;
		}
	}
}
