/*
 * Command-line check that prints, for each argument, which class handles it, then the runtime
 * classes of the schema compiler and schema URI resolver from a new EnterpriseConfiguration. With
 * no arguments it prints usage and returns 1; otherwise it returns 0.
 */
using System;
using com.weldelia.config;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using com.weldelia.xsltextn;

namespace com.weldelia.example
{
	/// <summary>
	/// Does the engine's part for the joins of com.weldelia and no more: it creates an enterprise
	/// configuration and prints which of the project's classes answer for each name given.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: ShowJoins saxon:NAME | ENGINE-EXPRESSION-CLASS ...");
				return 1;
			}
			EnterpriseConfiguration config = new EnterpriseConfiguration();
			foreach (string name in args)
			{
				string answer;
				// Names with the saxon: prefix are looked up as extension elements of the Saxon
				// namespace; any other name is treated as a type name and looked up in
				// CompilerService.
				if (name.StartsWith("saxon:", StringComparison.Ordinal))
				{
					ExtensionElementFactory factory = config.getExtensionElementFactory(net.sf.saxon.om.NamespaceConstant.SAXON);
					// The prefix is stripped, so saxon:foo asks the factory for foo; a missing
					// factory or class leaves the answer null.
					java.lang.Class extension = factory == null ? null : factory.getExtensionClass(name.Substring("saxon:".Length));
					answer = extension == null ? null : "extension element " + extension.getName() + " (from " + factory.GetType().FullName + ")";
				}
				else
				{
					// A type name that findType cannot resolve gives null, and the compiler lookup
					// is skipped.
					Type expressionClass = java.lang.Class.findType(name);
					ExpressionCompiler compiler = expressionClass == null ? null : CompilerService.getCompiler(expressionClass);
					answer = compiler == null ? null : "compiler " + compiler.GetType().FullName;
				}
				// A null answer at any step prints "nothing handles it" instead of failing.
				Console.WriteLine("{0}: {1}", name, answer ?? "nothing handles it");
			}
			Console.WriteLine("schema compiler: {0}", config.newSchemaCompiler().GetType().FullName);
			Console.WriteLine("schema URI resolver: {0}", config.getSchemaURIResolver().GetType().FullName);
			return 0;
		}
	}
}
