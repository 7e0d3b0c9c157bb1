// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.SchemaDocumentTransformer), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class SchemaDocumentTransformer : java.lang.Object
	{
		public SchemaDocumentTransformer(global::net.sf.saxon.Configuration arg0, string arg1)
		{
		}

		public virtual global::net.sf.saxon.om.TreeInfo transform(global::com.weldelia.ee.schema.SchemaCompiler arg0, global::net.sf.saxon.@event.PipelineConfiguration arg1, global::com.weldelia.ee.schema.sdoc.SchemaElement arg2, global::net.sf.saxon.om.NodeInfo arg3, global::net.sf.saxon.expr.instruct.GlobalParameterSet arg4)
		{
			return default;
		}
	}
}
