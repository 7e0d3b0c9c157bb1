// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.SchemaReader), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class SchemaReader : java.lang.Object
	{
		public static global::javax.xml.transform.Source getSource(object arg0, string arg1, object arg2, object arg3)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.sdoc.SchemaDocument read(global::javax.xml.transform.Source arg0, global::com.weldelia.ee.schema.SchemaCompiler arg1, object arg2, object arg3)
		{
			return default;
		}

		public static global::javax.xml.transform.Source[] getSources(string baseURI, string[] leaves, global::net.sf.saxon.@event.PipelineConfiguration pipe, string expected)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.sdoc.SchemaDocument buildSchemaDocument(global::javax.xml.transform.Source source, global::com.weldelia.ee.schema.SchemaCompiler schemaCompiler2, global::net.sf.saxon.@event.PipelineConfiguration pipelineConfiguration, global::com.weldelia.ee.schema.sdoc.XSDOverride arg3)
		{
			return default;
		}
	}
}
