// Stand-in: the Java class library as used through IKVM (java.lang.Object; Java's toString/equals/hashCode fold into .NET's).
namespace java.lang
{
	/// <summary>
	/// toString yields the .NET type name; Java appends '@' and a hex hash.
	/// </summary>
	public class Object
	{
		public virtual string toString()
		{
			return base.ToString();
		}

		public virtual bool equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public virtual int hashCode()
		{
			return global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			return toString();
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		public static bool instancehelper_equals(object o, object other)
		{
			return o.Equals(other);
		}

		public static int instancehelper_hashCode(object o)
		{
			return o.GetHashCode();
		}

		public static Class instancehelper_getClass(object o)
		{
			return Class.of(o.GetType());
		}
	}
}
