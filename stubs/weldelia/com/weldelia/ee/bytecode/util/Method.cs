// Stand-in: the missing method reference of com.weldelia (com.weldelia.ee.bytecode.util.Method): a class and a method name.
namespace com.weldelia.ee.bytecode.util
{
	public class Method : java.lang.Object
	{
		private readonly java.lang.Class owner;
		private readonly string name;

		private Method(java.lang.Class owner, string name)
		{
			this.owner = owner;
			this.name = name;
		}

		public static Method val(java.lang.Class owner, string name)
		{
			return new Method(owner, name);
		}
	}
}
