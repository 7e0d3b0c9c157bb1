// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Constructor over a .NET constructor).
namespace java.lang.reflect
{
	public class Constructor : AccessibleObject
	{
		private readonly global::System.Reflection.ConstructorInfo constructor;

		public Constructor(global::System.Reflection.ConstructorInfo constructor)
		{
			this.constructor = constructor;
		}
	}
}
