// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (Transformer).
namespace javax.xml.transform
{
	public abstract class Transformer : java.lang.Object
	{
		public virtual void transform(Source xmlSource, Result outputTarget)
		{
		}
	}
}
