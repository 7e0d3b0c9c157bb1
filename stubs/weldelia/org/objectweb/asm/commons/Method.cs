// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (commons.Method).
namespace org.objectweb.asm.commons
{
	public class Method : java.lang.Object
	{
		private readonly string name;
		private readonly string declaration;

		public Method(string name, string declaration)
		{
			this.name = name;
			this.declaration = declaration;
		}

		/// <summary>
		/// Keeps the declaration text as given, while ASM turns it into a type descriptor.
		/// </summary>
		public static Method getMethod(string declaration)
		{
			int paren = declaration.IndexOf('(');
			string head = (paren < 0 ? declaration : declaration.Substring(0, paren)).Trim();
			int space = head.LastIndexOf(' ');
			return new Method(space < 0 ? head : head.Substring(space + 1), declaration);
		}

		public virtual string getName()
		{
			return name;
		}
	}
}
