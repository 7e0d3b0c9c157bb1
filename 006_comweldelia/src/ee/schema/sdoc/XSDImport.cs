/*
 * Handles an xs:import element during schema compilation. It checks the element's attributes,
 * finds the schema document for the imported namespace, and stores the resulting PreparedSchema
 * for getImportedSchema. prepareAttributes tries, in order: a document already compiled at the
 * same system id, the namespace status kept by the configuration, built-in schemas for the XML and
 * XSI namespaces, a bundled resource for xpath-functions, a user SchemaURIResolver, and finally
 * SchemaReader. When no document can be found or read, a new SingleNamespaceSchema built from the
 * namespace alone is assigned so compilation can go on. After a successful read, the document's
 * target namespace is checked against the importing schema and the namespace attribute before the
 * schema is added to the configuration.
 */
namespace com.weldelia.ee.schema.sdoc
{
	
	
	using AttributeCollection = net.sf.saxon.om.AttributeCollection;
	using PipelineConfiguration = net.sf.saxon.@event.PipelineConfiguration;
	using StandardEntityResolver = net.sf.saxon.lib.StandardEntityResolver;
	using SchemaURIResolver = net.sf.saxon.lib.SchemaURIResolver;
	using SchemaException = net.sf.saxon.type.SchemaException;
	using ResolveURI = net.sf.saxon.functions.ResolveURI;
	using SAXException = org.xml.sax.SAXException;
	using InputSource = org.xml.sax.InputSource;
	
    public class XSDImport:AnnotationParent
	{
		/// <summary>
		/// Compared with config.getNamespaceStatus below. Any status other than these three falls
		/// through to reading the document.
		/// </summary>
		private const int NAMESPACE_BEING_IMPORTED = 2;
		private const int NAMESPACE_IMPORTED = 3;
		private const int NAMESPACE_NOT_TO_BE_IMPORTED = 4;
		
		public virtual PreparedSchema getImportedSchema()
		{
			return importedSchema;
		}
		/// <summary>
		/// Stays null on the early returns taken before a schema is located, such as a failed
		/// location lookup, a recursive import, or a namespace that is excluded or already loaded.
		/// </summary>
		private PreparedSchema importedSchema = null;
		
		public override void  prepareAttributes()
		{
			
			AttributeCollection atts = getAttributeList();
			
			System.String[] allowed = new System.String[]{"id", "namespace", "schemaLocation"};
			
			allowAttributes(atts, allowed);
			
			processId();
			
			System.String schemaLocation = atts.getValue("", "schemaLocation");
			System.String namespaceUri = atts.getValue("", "namespace");
			
			if (schemaLocation == null && namespaceUri == null)
			{
				// legitimate only in the case of annotation elements
				return ;
			}
			
			XSDSchema thisSchema = getXSDSchema();
			
			com.weldelia.config.EnterpriseConfiguration config = (com.weldelia.config.EnterpriseConfiguration) getConfiguration();
			
			SchemaCompiler schemaCompiler = thisSchema.getSchemaCompiler();
			
			// An absent namespace attribute becomes "", so the Equals calls and the status lookup
			// below need no null checks.
			if (namespaceUri == null)
				namespaceUri = "";
			
			System.String baseUri = getBaseURI();
			
			javax.xml.transform.Source source = null;     // where we get the schema source from
			
			if (schemaLocation != null)
			{
				
				try
				{
					// Resolves schemaLocation against the element's base URI. If resolution fails,
					// the error is reported and the import is abandoned.
					source = SchemaReader.getSource(baseUri, schemaLocation, schemaCompiler.getPipelineConfiguration(), namespaceUri);
				}
				catch (SchemaException e)
				{
					error("xs:import failed: " + e.Message);
					return ;
				}
			}
			
			// This check runs after the location lookup, so a bad schemaLocation is reported
			// first.
			if (namespaceUri.Equals(thisSchema.getTargetNamespace()))
			{
				error("The namespace attribute in the xs:import element cannot be the same as the targetNamespace of the containing schema");
				return ;
			}
			
			// we may already have the schema document in hand. If there is no source,
			// the schemaLocation is resolved against the base URI for the test.
			
			if (source != null)
			{
				// A system id that is still being read means an import cycle. Returning here stops
				// the reader from being entered again.
				if (schemaCompiler.isBeingRead(source.getSystemId()))
				{
					// happens in the case of a recursive import
					return ;
				}
				
				// A document already compiled for this system id and namespace is reused and not
				// read a second time.
				XSDSchema imp = schemaCompiler.getExistingSchemaDocument(source.getSystemId(), namespaceUri);
				if (imp != null)
				{
					importedSchema = imp.getSchema();
					return ;
				}
			}
			else
			{
				try
				{
					// Builds an absolute system id so that an already-compiled document can still
					// be found. A URISyntaxException skips this lookup and lets the steps below
					// handle the import.
					System.String systemId = ResolveURI.makeAbsolute(schemaLocation, baseUri).toString();
					XSDSchema imp = schemaCompiler.getExistingSchemaDocument(systemId, namespaceUri);
					if (imp != null)
					{
						importedSchema = imp.getSchema();
						return ;
					}
				}
				catch (java.net.URISyntaxException)
				{
					// the import is handled below
				}
			}
			
			// Per-namespace progress kept by the configuration. It decides below whether a
			// repeated import is read, skipped, or refused.
			int nsStatus = config.getNamespaceStatus(namespaceUri);
			
			// Check that the schema hasn't been imported multiple times - if it has, the
			// multipleSchemaImports option must be set
			
			if (nsStatus == NAMESPACE_BEING_IMPORTED)
			{
				// Schema for the namespace is already being read. The schema document is
				// read again only if the multipleSchemaImports option is set.
				if (source != null && (schemaCompiler.isBeingRead(source.getSystemId()) || config.getBooleanProperty(net.sf.saxon.lib.Feature.MULTIPLE_SCHEMA_IMPORTS)))
				{
				}
				else
				{
					if (schemaLocation != null)
					{
						System.String msg = "The schema document at " + schemaLocation + " is not being read because schema components for this namespace are already being processed";
						// The hint about multipleSchemaImports is left out for the XML namespace.
						if (!"http://www.w3.org/XML/1998/namespace".Equals(namespaceUri))
							msg += ". To force the schema document to be read, set --multipleSchemaImports:on";
						warning(msg);
					}
					
					return ;
				}
			}
			else if (nsStatus == NAMESPACE_NOT_TO_BE_IMPORTED)
			{
				return ;
			}
			else if (nsStatus == NAMESPACE_IMPORTED)
			{
				// Schema for the namespace has been fully processed. The schema document is
				// read again only if the multipleSchemaImports option is set.
				if (config.getBooleanProperty(net.sf.saxon.lib.Feature.MULTIPLE_SCHEMA_IMPORTS))
				{
				}
				else
				{
					if (schemaLocation != null)
					{
						System.String msg = "The schema document at " + schemaLocation + " is not being read because schema components for this namespace are already available";
						if (!"http://www.w3.org/XML/1998/namespace".Equals(namespaceUri))
							msg += ". To force the schema document to be read, set --multipleSchemaImports:on";
						warning(msg);
					}
					
					return ;
				}
			}
			
			// special code for the built-in schemas
			
			if (namespaceUri.Equals("http://www.w3.org/XML/1998/namespace"))
			{
				// The built-in XML namespace schema is used only when no location is given or the
				// location is one of these two standard URIs. Any other location is read like an
				// ordinary document.
				if (schemaLocation == null || schemaLocation.Equals("http://www.w3.org/2001/xml.xsd") || schemaLocation.Equals("http://www.w3.org/2001/03/xml.xsd"))
				{
					if (nsStatus != NAMESPACE_IMPORTED)
					{
						// since this can happen more than once for XML, only process it the first time
						importedSchema = XMLNamespaceSchema.buildSchema(config);
						config.addSchema(importedSchema);
					}
					return ;
				}
			}
			
			
			// With no location, XSI gets its built-in schema and xpath-functions is loaded from a
			// bundled resource. Any other namespace is passed to the user resolver, if one is set.
			if (schemaLocation == null)
			{
				if (namespaceUri.Equals("http://www.w3.org/2001/XMLSchema-instance"))
				{
					importedSchema = XSINamespaceSchema.buildSchema(config);
					config.addSchema(importedSchema);
					return ;
				}
				if (namespaceUri.Equals("http://www.w3.org/2005/xpath-functions"))
				{
					// If the schema is already available, source stays null, and the code further
					// down assigns a SingleNamespaceSchema.
					if (!config.isSchemaAvailable("http://www.w3.org/2005/xpath-functions"))
					{
						try
						{
							InputSource is1 = StandardEntityResolver.getInstance().resolveEntity(null, "http://www.w3.org/2005/xpath-functions.xsd");
							if (config.isTiming())
							{
								config.getLogger().info("Loading schema from resources for: http://www.w3.org/2005/xpath-functions");
							}
							source = new javax.xml.transform.sax.SAXSource(is1);
						}
						catch (SAXException err)
						{
							// Resolver failures are wrapped and thrown out of prepareAttributes,
							// not reported through error().
							throw new SchemaException(err);
						}
						catch (java.io.IOException err)
						{
							throw new SchemaException(err);
						}
					}
				}
				else
				{
					PipelineConfiguration pipe = getSchemaNodeFactory().getPipelineConfiguration();
					SchemaURIResolver resolver = pipe.getSchemaURIResolver();
					if (resolver != null)
					{
						// user-written schema URI resolver
						
						try
						{
							// No location hints are passed to the resolver, only the namespace and
							// the base URI.
							javax.xml.transform.Source[] res = resolver.resolve(namespaceUri, getBaseURI(), new System.String[0]);
							
							if (res == null || res.Length == 0)
							{
								warning("Cannot locate a schema document for namespace " + namespaceUri);
								importedSchema = new SingleNamespaceSchema((com.weldelia.config.EnterpriseConfiguration) getConfiguration(), namespaceUri);
								
								return ;
							}
							
							else if (res.Length > 1)
							{
								// After this error source stays null, so the import ends with a
								// SingleNamespaceSchema.
								error("SchemaURIResolver returned more than one schema document");
							}
							else
							{
								source = res[0];
							}
						}
						catch (net.sf.saxon.trans.XPathException e)
						{
							throw new SchemaException(e);
						}
					}
				}
			}
			
			// Reached when nothing supplied a document, for example an unknown namespace with no
			// location and no resolver.
			if (source == null)
			{
				importedSchema = new SingleNamespaceSchema((com.weldelia.config.EnterpriseConfiguration) getConfiguration(), namespaceUri);
				return ;
			}
			
			SchemaDocument doc;
			int importErrorCount;
			
			try
			{
				PipelineConfiguration pipe = getSchemaNodeFactory().getPipelineConfiguration();
				SchemaCompiler compiler = getSchemaNodeFactory().getSchemaCompiler();
				
				// Unlike XSDInclude, no referrer element is passed for an imported document.
				SchemaElement referrer = null;
				doc = SchemaReader.read((javax.xml.transform.Source) source, compiler, pipe, referrer);
				
				XSDSchema imported = doc.getXSDSchema();
				
				importErrorCount = doc.getXSDSchema().getErrorCount();
				importedSchema = imported.getSchema();
			}
			catch (SchemaException e1)
			{
				System.Exception reported = e1.getException();
				// A missing document (IOException) is only a warning. Any other read failure is an
				// error. Both cases leave a SingleNamespaceSchema for the namespace.
				if (reported is java.io.IOException)
				{
					warning("Imported schema document " + schemaLocation + " cannot be located: " + reported.GetType().FullName + " (" + reported.Message + ")");
				}
				else
				{
					error("Failed to process imported schema document: " + e1.Message);
				}
				
				importedSchema = new SingleNamespaceSchema((com.weldelia.config.EnterpriseConfiguration) getConfiguration(), namespaceUri);
				return ;
			}
			
			int totalErrors = importErrorCount;
			
			// Called before the error check, so an invalid import throws after this removal and
			// the new schema is never added.
			config.removeSchema(namespaceUri);
			
			if (totalErrors != 0)
			{
				// Errors inside the imported document become an exception here, not a reported
				// error.
				throw new SchemaException("Imported schema is invalid");
			}
			
			// check the target namespace of the imported schema document
			
			System.String importingTargetNamespace = doc.getTargetNamespace();
			
			if (thisSchema.getTargetNamespace().Equals(importingTargetNamespace))
			{
				error("The targetNamespace of the imported schema must not be the same as the targetNamespace of the importing schema");
				return ;
			}
			
			// For example, namespace="urn:a" importing a document whose targetNamespace is "urn:b"
			// fails here. importedSchema has already been set, but it is not added to the
			// configuration.
			if (!namespaceUri.Equals(importingTargetNamespace))
			{
				error("The namespace attribute in xs:import differs from the targetNamespace of the imported schema");
				return ;
			}
			
			config.addSchema(importedSchema);
		}
		
		
		/// <summary>
		/// Returns the raw namespace attribute, with an absent attribute mapped to "".
		/// </summary>
		public virtual System.String getTargetNamespace()
		{
			System.String ns = getAttributeList().getValue("", "namespace");
			return ns == null ? "" : ns;
		}
	}
}
