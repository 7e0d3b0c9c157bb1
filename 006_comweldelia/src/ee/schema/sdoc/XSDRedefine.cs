/*
 * Processes an xs:redefine element. prepareAttributes reads the document named by schemaLocation
 * into an external schema. validate checks the children, then copies that schema into a fresh
 * redefined schema with the same configuration and target namespace. postValidate copies the
 * redefined schema into the schema that contains this element. Each phase uses fields set by the
 * one before it, so they must run in that order.
 */
using java.io;
using java.util;
using javax.xml.transform;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.type;

namespace com.weldelia.ee.schema.sdoc {
	
	public class XSDRedefine : SchemaElement
	{
		
		/// <summary>
		/// Fingerprints of the only child kinds validate accepts; any other child is reported
		/// through illegalElement.
		/// </summary>
		private const int XS_ANNOTATION = 578;
		
		private const int XS_ATTRIBUTE_GROUP = 585;
		
		private const int XS_COMPLEX_TYPE = 588;
		
		private const int XS_GROUP = 596;
		
		private const int XS_SIMPLE_TYPE = 621;
		
		/// <summary>
		/// Schema read from the referenced document, or an empty no-namespace schema if the
		/// document could not be located. It stays null when the read is skipped, which leaves the
		/// later phases with nothing to do.
		/// </summary>
		private SingleNamespaceSchema externalSchema;
		
		/// <summary>
		/// Copy of externalSchema made at the end of validate; it is the schema that postValidate
		/// merges.
		/// </summary>
		private SingleNamespaceSchema redefinedSchema;
		
		private string externalSchemaDocumentURI;
		
		public XSDRedefine() : base()
		{
		}
		
		public virtual SingleNamespaceSchema getExternalSchema()
		{
			return externalSchema;
		}
		
		public virtual SingleNamespaceSchema getRedefinedSchema()
		{
			return redefinedSchema;
		}
		
		public virtual string getExternalSchemaDocumentURI()
		{
			return externalSchemaDocumentURI;
		}
		
		public override void prepareAttributes()
		{
			AttributeCollection attributeList = getAttributeList();
			string[] array = new string[]{"id", "schemaLocation"};
			allowAttributes(attributeList, array);
			processId();
			string attributeValue = attributeList.getValue("", "schemaLocation");
			if (attributeValue == null)
			{
				missingAttribute("schemaLocation");
				string text = "Processing abandoned";
				throw new SchemaException(text);
			}
			string baseURI = getBaseURI();
			Source source = SchemaReader.getSource(baseURI, attributeValue, getSchemaNodeFactory().getPipelineConfiguration(), null);
			if (source != null)
			{
				// The recursion check uses the bare system ID, so any document that is still being
				// read is reported as redefining itself.
				if (getXSDSchema().getSchemaCompiler().isBeingRead(source.getSystemId()))
				{
					error("The schema document " + source.getSystemId() + " includes or redefines itself recursively");
				}
				else if (getXSDSchema().getSchemaCompiler().getExistingSchemaDocument(source.getSystemId(), getXSDSchema().getTargetNamespace()) != null)
				{
					error("Saxon can't handle redefinition of a schema document that has already been loaded by a different route");
				}
				else
				{
					try
					{
						SchemaCompiler schemaCompiler;
						SchemaDocument schemaDocument;
						XSDSchema xsdSchema;
						schemaCompiler = getSchemaNodeFactory().getSchemaCompiler();
						// The document is read through SchemaReader; its schema and system ID are
						// kept for the later phases and the getters.
						schemaDocument = SchemaReader.read(source, schemaCompiler, getSchemaNodeFactory().getPipelineConfiguration(), this);
						xsdSchema = schemaDocument.getXSDSchema();
						externalSchema = xsdSchema.getSchema();
						externalSchemaDocumentURI = xsdSchema.getSystemId();
					}
					catch (SchemaException ex)
					{
						// An I/O cause becomes a warning and an empty schema; any other schema
						// error is rethrown.
						System.Exception exception = ex.getException();
						if (!(exception is IOException))
						{
							throw;
						}
						warning("Failed to locate redefined schema document " + attributeValue);
						object obj = getConfiguration();
						if (obj != null)
						{
							obj = java.lang.Class.forName("com.weldelia.config.EnterpriseConfiguration").cast(obj);
						}
						this.externalSchema = new SingleNamespaceSchema(obj, "");
					}
				}
			}
		}
		
		public override void validate(SchemaCompiler compiler)
		{
			if (externalSchema == null)
			{
				return;
			}
			// Complex and simple types share one name set, so a same-named pair clashes. Children
			// without a name attribute are not counted.
			HashSet hashSet = new HashSet();
			HashSet hashSet2 = new HashSet();
			HashSet hashSet3 = new HashSet();
			AxisIterator axisIterator = iterateAxis(AxisInfo.CHILD);
			NodeImpl nodeImpl;
			while ((nodeImpl = (NodeImpl)axisIterator.next()) != null)
			{
				string value;
				switch (nodeImpl.getFingerprint())
				{
					case XS_ANNOTATION:
						break;
					case XS_ATTRIBUTE_GROUP:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet2.add(value))
						{
							error("Attempting to redefine the same attribute group more than once");
						}
						break;
					case XS_COMPLEX_TYPE:
					case XS_SIMPLE_TYPE:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet.add(value))
						{
							error("Attempting to redefine the same type more than once");
						}
						break;
					case XS_GROUP:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet3.add(value))
						{
							error("Attempting to redefine the same named model group more than once");
						}
						break;
					default:
						illegalElement(nodeImpl);
						break;
				}
			}
			object configuration;
			// The cast to PreparedSchema supplies the configuration for the new schema. The copy
			// gets the same target namespace as the external schema.
			configuration = ((PreparedSchema)externalSchema).getConfiguration();
			string targetNamespace;
			targetNamespace = externalSchema.getTargetNamespace();
			redefinedSchema = new SingleNamespaceSchema(configuration, targetNamespace);
			externalSchema.copyTo(redefinedSchema, compiler);
		}
		
		public override void postValidate(SchemaCompiler compiler)
		{
			// redefinedSchema is set only when validate ran with a non-null externalSchema;
			// otherwise nothing is merged.
			if (redefinedSchema != null)
			{
				redefinedSchema.copyTo(getSchema(), compiler);
			}
		}
	}
}
