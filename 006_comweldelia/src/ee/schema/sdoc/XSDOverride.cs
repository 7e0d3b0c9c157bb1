/*
 * Processes an xs:override element. prepareAttributes loads the document named by schemaLocation
 * and adjusts its target namespace where needed. It then builds two schemas from it: the original,
 * and a replacement produced by the compiler's override transformation. validate checks that each
 * child names a component of a given kind at most once. postValidate needs both schemas: it raises
 * each overriding component's redefinition level above the original one's, then copies the
 * replacement into the schema that contains this element. The three fields carry results forward,
 * so prepareAttributes must run before the other two phases.
 */
using java.io;
using java.util;
using javax.xml.transform;
using net.sf.saxon.@event;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.tree.util;
using FastStringBuffer = net.sf.saxon.tree.util.FastStringBuffer;
using net.sf.saxon.type;

namespace com.weldelia.ee.schema.sdoc {
	
	public class XSDOverride : SchemaElement
	{
		
		/// <summary>
		/// Fingerprints compared with each child's getFingerprint() in validate and postValidate;
		/// in validate, a child matching none of them is reported through illegalElement.
		/// </summary>
		private const int XS_ANNOTATION = 578;
		
		private const int XS_ATTRIBUTE = 584;
		
		private const int XS_ATTRIBUTE_GROUP = 585;
		
		private const int XS_COMPLEX_TYPE = 588;
		
		private const int XS_ELEMENT = 591;
		
		private const int XS_GROUP = 596;
		
		private const int XS_NOTATION = 611;
		
		private const int XS_SIMPLE_TYPE = 621;
		
		/// <summary>
		/// Schema of the overridden document as read, after any chameleon rewrite. It stays null if
		/// loading is skipped and is cleared on a namespace mismatch; either way validate does no
		/// checks. After an I/O failure it becomes an empty schema with no namespace.
		/// </summary>
		private SingleNamespaceSchema originalSchema;
		
		private SchemaDocument originalSchemaDocument;
		
		/// <summary>
		/// Schema of the override-transformed copy. It is null when the read is skipped, which
		/// makes postValidate return without merging anything.
		/// </summary>
		private SingleNamespaceSchema replacementSchema;
		
		public XSDOverride() : base()
		{
		}
		
		public virtual SchemaDocument getOriginalSchemaDocument()
		{
			return originalSchemaDocument;
		}
		
		public override void prepareAttributes()
		{
			// Version value 10 is the one reported as lacking XSD 1.1 support; validate repeats
			// this check.
			if (getXSDSchema().getSchemaCompiler().getLanguageVersion() == 10)
			{
				error("The xs:override element requires XSD 1.1 to be enabled");
			}
			AttributeCollection attributeList = getAttributeList();
			string[] array = new string[]{"id", "schemaLocation"};
			allowAttributes(attributeList, array);
			processId();
			string attributeValue = attributeList.getValue("", "schemaLocation");
			if (attributeValue == null)
			{
				missingAttribute("schemaLocation");
				error("Processing abandoned");
			}
			string baseURI = getBaseURI();
			PipelineConfiguration pipelineConfiguration = getSchemaNodeFactory().getPipelineConfiguration();
			SchemaCompiler schemaCompiler = getXSDSchema().getSchemaCompiler();
			// Resolves schemaLocation against this element's base URI. A null source skips all
			// loading, so neither schema is set.
			Source source = SchemaReader.getSource(baseURI, attributeValue, pipelineConfiguration, null);
			if (source != null && source.getSystemId() == null)
			{
				string text = "The xsl:override/@schemaLocation resolves to a source with no known system ID";
				throw new SchemaException(text);
			}
			if (source != null)
			{
				// Builds a recursion key from the system ID, the referrer's base URI and this
				// element's sibling number, for example a.xsd?referrer=b.xsd;index=2. The same
				// target overridden from two different places therefore gets two keys, while
				// re-entering this same override hits the same key.
				FastStringBuffer fastStringBuffer = new FastStringBuffer(64);
				fastStringBuffer.append(source.getSystemId());
				fastStringBuffer.append("?referrer=");
				fastStringBuffer.append(baseURI);
				fastStringBuffer.append(";index=");
				fastStringBuffer.append(Navigator.getNumberSimple(this, null) + "");
				string text2 = fastStringBuffer.toString();
				// The key is already being read, so this override is nested inside itself; loading
				// stops with replacementSchema cleared.
				if (schemaCompiler.isBeingRead(text2))
				{
					replacementSchema = null;
					return;
				}
				schemaCompiler.setBeingRead(text2);
				// A document already loaded for this target namespace cannot also be overridden,
				// so the method reports an error and returns before reading.
				if (schemaCompiler.getExistingSchemaDocument(source.getSystemId(), getXSDSchema().getTargetNamespace()) != null)
				{
					error("Saxon can't handle overriding of a schema document that has already been loaded by a different route");
					return;
				}
				try
				{
					SchemaCompiler schemaCompiler2;
					SchemaDocument schemaDocument;
					schemaCompiler2 = getSchemaNodeFactory().getSchemaCompiler();
					// The document is built here but not yet validated; the namespace check below
					// decides whether it is rewritten first.
					schemaDocument = SchemaReader.buildSchemaDocument(source, schemaCompiler2, pipelineConfiguration, this);
					originalSchemaDocument = schemaDocument;
					originalSchema = schemaDocument.getXSDSchema().getSchema();
					string text3 = schemaDocument.getXSDSchema().getTargetNamespace();
					if (!getSchema().getTargetNamespace().Equals(text3))
					{
						// An empty target namespace makes the overridden document a chameleon. It
						// is rewritten into the overriding namespace, and both
						// originalSchemaDocument and originalSchema are refreshed from the
						// rewritten copy. An invalid result is only warned about.
						if (text3.Length == 0)
						{
							originalSchemaDocument = (schemaDocument = schemaCompiler2.doChameleonTransformation(schemaDocument.getDocument().getRootNode(), this));
							originalSchema = schemaDocument.getXSDSchema().getSchema();
							try
							{
								XSDSchema xSDSchema = schemaDocument.getXSDSchema();
								xSDSchema.processAllAttributes();
								xSDSchema.validateSubtree(schemaCompiler2);
							}
							catch (SchemaException)
							{
								schemaCompiler2.warning("The target of the xs:override is not a valid schema", this);
							}
						}
						else
						{
							error("The targetNamespace of the overridden schema document differs from that of the overriding schema document");
							// Clearing the original schema makes validate skip its checks and
							// postValidate return early.
							originalSchema = null;
						}
					}
					// Applies the override transformation to the document, which may already have
					// been rewritten as a chameleon. The result is processed and validated in
					// full, and its schema becomes the replacement merged in postValidate.
					SchemaDocument schemaDocument2 = schemaCompiler2.doOverrideTransformation(schemaDocument.getDocument().getRootNode(), this);
					XSDSchema xSDSchema2 = schemaDocument2.getXSDSchema();
					xSDSchema2.processAllAttributes();
					xSDSchema2.validateSubtree(schemaCompiler2);
					replacementSchema = xSDSchema2.getSchema();
				}
				catch (SchemaException ex)
				{
					// Only a schema error caused by an I/O failure is tolerated: it becomes a
					// warning plus an empty no-namespace original schema. Any other cause is
					// rethrown.
					System.Exception exception = ex.getException();
					if (!(exception is IOException))
					{
						throw;
					}
					warning("Failed to locate overridden schema document " + attributeValue);
					object obj = getConfiguration();
					if (obj != null)
					{
						obj = java.lang.Class.forName("com.weldelia.config.EnterpriseConfiguration").cast(obj);
					}
					this.originalSchema = new SingleNamespaceSchema(obj, "");
				}
			}
		}
		
		public virtual SingleNamespaceSchema getReplacementSchema()
		{
			return replacementSchema;
		}
		
		public virtual SingleNamespaceSchema getOriginalSchema()
		{
			return originalSchema;
		}
		
		/// <summary>
		/// Each child must be an annotation or one of the listed component kinds; anything else
		/// goes to illegalElement. A second child of the same kind with the same name attribute is
		/// an error. Complex and simple types share one set, so a simple type and a complex type
		/// both named T clash. Children without a name attribute are never counted.
		/// </summary>
		public override void validate(SchemaCompiler compiler)
		{
			if (compiler.getLanguageVersion() == 10)
			{
				error("xs:override requires XML Schema 1.1 to be enabled");
				return;
			}
			if (originalSchema == null)
			{
				return;
			}
			HashSet hashSet = new HashSet();
			HashSet hashSet2 = new HashSet();
			HashSet hashSet3 = new HashSet();
			HashSet hashSet4 = new HashSet();
			HashSet hashSet5 = new HashSet();
			HashSet hashSet6 = new HashSet();
			AxisIterator axisIterator = iterateAxis(AxisInfo.CHILD);
			NodeImpl nodeImpl;
			while ((nodeImpl = (NodeImpl)axisIterator.next()) != null)
			{
				string value;
				switch (nodeImpl.getFingerprint())
				{
					case XS_ANNOTATION:
						break;
					case XS_ATTRIBUTE:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet5.add(value))
						{
							error("Attempting to override the same attribute declaration more than once");
						}
						break;
					case XS_ELEMENT:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet4.add(value))
						{
							error("Attempting to override the same element declaration more than once");
						}
						break;
					case XS_ATTRIBUTE_GROUP:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet2.add(value))
						{
							error("Attempting to override the same attribute group more than once");
						}
						break;
					case XS_COMPLEX_TYPE:
					case XS_SIMPLE_TYPE:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet.add(value))
						{
							error("Attempting to override the same type more than once");
						}
						break;
					case XS_GROUP:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet3.add(value))
						{
							error("Attempting to override the same named model group more than once");
						}
						break;
					case XS_NOTATION:
						value = nodeImpl.getAttributeValue("", "name");
						if (value != null && !hashSet6.add(value))
						{
							error("Attempting to override the same notation declaration more than once");
						}
						break;
					default:
						illegalElement(nodeImpl);
						break;
				}
			}
		}
		
		/// <summary>
		/// For each child whose component resolved, looks up the same-named component in the
		/// original schema and sets the new level one above it. For example, an original at level 0
		/// gives the overriding component level 1. A child with no original counterpart keeps its
		/// level, and after the loop the replacement is merged into the enclosing schema.
		/// </summary>
		public override void postValidate(SchemaCompiler compiler)
		{
			if (originalSchema == null || replacementSchema == null)
			{
				return;
			}
			AxisIterator axisIterator = iterateAxis(AxisInfo.CHILD);
			NodeImpl nodeImpl;
			while ((nodeImpl = (NodeImpl)axisIterator.next()) != null)
			{
				switch (nodeImpl.getFingerprint())
				{
					case XS_ATTRIBUTE:
					{
						AttributeDecl attributeDeclaration = ((XSDAttribute)nodeImpl).getAttributeDeclaration();
						if (attributeDeclaration == null)
						{
							break;
						}
						AttributeDecl attributeDecl = originalSchema.getAttributeDecl(attributeDeclaration.getComponentName());
						if (attributeDecl != null)
						{
							attributeDeclaration.setRedefinitionLevel(attributeDecl.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_ATTRIBUTE_GROUP:
					{
						AttributeGroupDecl attributeGroupDecl = ((XSDAttributeGroup)nodeImpl).getAttributeGroupDecl();
						if (attributeGroupDecl == null)
						{
							break;
						}
						AttributeGroupDecl attributeGroup = originalSchema.getAttributeGroup(attributeGroupDecl.getAttributeGroupName());
						if (attributeGroup != null)
						{
							attributeGroupDecl.setRedefinitionLevel(attributeGroup.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_COMPLEX_TYPE:
					{
						UserComplexType complexType = ((XSDComplexType)nodeImpl).getComplexType();
						if (complexType == null)
						{
							break;
						}
						SchemaType type = originalSchema.getType(complexType.getStructuredQName());
						if (type != null)
						{
							complexType.setRedefinitionLevel(type.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_SIMPLE_TYPE:
					{
						SimpleTypeDefinition simpleTypeDefinition;
						try
						{
							simpleTypeDefinition = ((XSDSimpleType)nodeImpl).getSimpleTypeDefinition();
						}
						catch (SchemaException ex)
						{
							// A failed simple-type build is reported and ends the method, so the
							// replacement schema is never copied in.
							error(java.lang.Throwable.instancehelper_getMessage(ex));
							return;
						}
						if (simpleTypeDefinition == null)
						{
							break;
						}
						SimpleType simpleType = originalSchema.getSimpleType(simpleTypeDefinition.getStructuredQName());
						if (simpleType != null)
						{
							simpleTypeDefinition.setRedefinitionLevel(simpleType.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_ELEMENT:
					{
						ElementDecl elementDeclaration = ((XSDElement)nodeImpl).getElementDeclaration();
						if (elementDeclaration == null)
						{
							break;
						}
						ElementDecl elementDecl = originalSchema.getElementDecl(elementDeclaration.getComponentName());
						if (elementDecl != null)
						{
							elementDeclaration.setRedefinitionLevel(elementDecl.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_GROUP:
					{
						ModelGroupDefinition groupDeclaration = ((XSDGroup)nodeImpl).getGroupDeclaration();
						if (groupDeclaration == null)
						{
							break;
						}
						ModelGroupDefinition group = originalSchema.getGroup(groupDeclaration.getModelGroupName());
						if (group != null)
						{
							groupDeclaration.setRedefinitionLevel(group.getRedefinitionLevel() + 1);
						}
						break;
					}
					case XS_NOTATION:
					{
						Notation notation = ((XSDNotation)nodeImpl).getNotation();
						if (notation == null)
						{
							break;
						}
						Notation notation2 = originalSchema.getNotation(notation.getNotationName());
						if (notation2 != null)
						{
							notation.setRedefinitionLevel(notation2.getRedefinitionLevel() + 1);
						}
						break;
					}
				}
			}
			if (replacementSchema != null)
			{
				// Runs only after every child's level has been adjusted in the loop above.
				replacementSchema.copyTo(getSchema(), compiler);
			}
		}
	}
}
