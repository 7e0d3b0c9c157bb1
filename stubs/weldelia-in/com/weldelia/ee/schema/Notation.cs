// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.Notation), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class Notation : SchemaStructure, net.sf.saxon.type.SchemaComponent, SerializableSchemaComponent
	{
		public Notation(object arg0, global::javax.xml.transform.SourceLocator arg1)
		{
		}

		private global::net.sf.saxon.om.StructuredQName notationName;

		public virtual void setNotationName(global::net.sf.saxon.om.StructuredQName arg0)
		{
			this.notationName = arg0;
		}

		public virtual void setNotationPublicId(string arg0)
		{
		}

		public virtual void setNotationSystemId(string arg0)
		{
		}

		public virtual global::net.sf.saxon.om.StructuredQName getNotationName()
		{
			return notationName;
		}
	}
}
