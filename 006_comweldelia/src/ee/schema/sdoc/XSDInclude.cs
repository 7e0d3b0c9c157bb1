/*
 * Handles an xs:include element. It requires a schemaLocation, resolves it, and then either reuses
 * a document already compiled for that system id and the including schema's target namespace, or
 * reads it with this element as referrer and registers it with the compiler through markAsRead. A
 * location that cannot be resolved and a missing document both produce an empty
 * SingleNamespaceSchema, so compilation can find further errors. Other read failures are reported
 * and rethrown.
 */
namespace com.weldelia.ee.schema.sdoc
{
	
	using AttributeCollection = net.sf.saxon.om.AttributeCollection;
	using PipelineConfiguration = net.sf.saxon.@event.PipelineConfiguration;
	using SchemaException = net.sf.saxon.type.SchemaException;
	
    public class XSDInclude:AnnotationParent
	{
		public virtual PreparedSchema getIncludedSchema()
		{
			return includedSchema;
		}
		/// <summary>
		/// Stays null when schemaLocation is missing, when the include is recursive, or when no
		/// source is returned.
		/// </summary>
		private PreparedSchema includedSchema = null;
		
		public override void  prepareAttributes()
		{
			
			AttributeCollection atts = getAttributeList();
			
			System.String[] allowed = new System.String[]{"id", "schemaLocation"};
			
			allowAttributes(atts, allowed);
			
			processId();
			
			System.String schemaLocation = atts.getValue("", "schemaLocation");
			if (schemaLocation == null)
			{
				missingAttribute("schemaLocation");
				return ;
			}
			SchemaCompiler schemaCompiler = getXSDSchema().getSchemaCompiler();
			
			javax.xml.transform.Source source;
			
			try
			{
				// Unlike XSDImport, no namespace is passed to the location lookup.
				source = SchemaReader.getSource(getBaseURI(), schemaLocation, schemaCompiler.getPipelineConfiguration(), null);
			}
			catch (SchemaException e)
			{
				// Attaches this element's location to the exception before reporting it.
				e.setLocator(this);
				error(e);
				
				// create a dummy schema to keep the processing going to find more errors
				
				includedSchema = new SingleNamespaceSchema((com.weldelia.config.EnterpriseConfiguration) getConfiguration(), "");
				
				return ;
			}
			
			if (source != null)
			{
				// The lookup is keyed by system id and by the including schema's target namespace.
				XSDSchema previouslyIncluded = schemaCompiler.getExistingSchemaDocument(source.getSystemId(), getXSDSchema().getTargetNamespace());
				if (previouslyIncluded != null)
				{
					includedSchema = previouslyIncluded.getSchema();
					return ;
				}
				
				// Checked after the lookup above, so a finished document is reused and no
				// recursion warning is given.
				if (schemaCompiler.isBeingRead(source.getSystemId()))
				{
					warning("Module " + source.getSystemId() + " includes itself recursively");
					return ;
				}
				
				try
				{
					PipelineConfiguration pipe = getSchemaNodeFactory().getPipelineConfiguration();
					SchemaCompiler compiler = getSchemaNodeFactory().getSchemaCompiler();
					
					// Passes this element as referrer, and sets it on the included schema below.
					SchemaElement referrer = this;
					
					SchemaDocument doc = SchemaReader.read(source, compiler, pipe, referrer);
					
					XSDSchema included = doc.getXSDSchema();
					included.setReferrer(this);
					
					includedSchema = included.getSchema();
					
					// Records the compiled document with the compiler under its system id.
					schemaCompiler.markAsRead(source.getSystemId(), included);
				}
				catch (SchemaException e)
				{
					System.Exception reported = e.getException();
					if (reported is java.io.IOException)
					{
						warning("Included schema document " + schemaLocation + " cannot be located: " + reported.GetType().FullName + " (" + reported.Message + ")");
						
						includedSchema = new SingleNamespaceSchema((com.weldelia.config.EnterpriseConfiguration) getConfiguration(), "");
					}
					else
					{
						error("Failed to process included schema document " + schemaLocation);
						// Rethrows the original SchemaException after reporting it, so processing
						// of this include stops.
						throw;
					}
				}
			}
		}
	}
}
