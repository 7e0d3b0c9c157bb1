// Stand-in: the Java class library as used through IKVM (Serializable).
namespace java.io
{
	/// <summary>Under IKVM a Java interface that a .NET class may implement is reached as Serializable.__Interface.</summary>
	public static class Serializable
	{
		public interface __Interface
		{
		}
	}
}
