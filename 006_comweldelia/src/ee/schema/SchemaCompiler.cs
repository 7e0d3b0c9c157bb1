using com.weldelia.config;
using com.weldelia.ee.schema.sdoc;
using javax.xml.transform;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.schema
{
    /**
     * This object is used to load a schema into an internal representation that is optimised for validation.
     * It may be created explicitly and used to compile a schema for stand-alone use, or an instance of
     * this object can be obtained via {@link Configuration#newSchemaCompiler} to compile a schema for
     * use in interpreting XSLT or XQuery.
     * <p>
     * This package provides partial support for schema version 1.1.
     */

    public class SchemaCompiler : java.lang.Object, ISchemaCompiler
    {
        private EnterpriseConfiguration config;
        private PreparedSchema preparedSchema;
        private int[] occurrenceLimits;
        private SchemaURIResolver schemaURIResolver;
        private ErrorListener listener;
        private java.util.HashMap identityConstraintsAwaitingTypeChecking = null;
        // We can't typecheck the constraints until all the schema components have been assembled
        private int errorCount = 0;
        private int xsdlVersion = 10;
        private bool deferValidation = false;
        private java.util.HashMap documentsAlreadyRead = new java.util.HashMap(10);
        private java.util.HashSet documentsBeingRead = new java.util.HashSet(10);
        private PipelineConfiguration pipelineConfiguration;
        private SchemaDocumentTransformer chameleonTransformer = null;
        private SchemaDocumentTransformer overrideTransformer = null;
        private java.util.Set componentsReportedMissing = new java.util.HashSet();
        private SavedNamespaceContext latestNamespaceContext = null;

        /**
         * Create a SchemaCompiler and initialize it
         *
         * @param config the Saxon configuration
         */

        public SchemaCompiler(object config)
        {
            // The argument must be an EnterpriseConfiguration, or the cast throws. The listener,
            // resolver and occurrence limits are copied now, so later changes to the configuration
            // are not seen by this compiler.
            this.config = (EnterpriseConfiguration) config;
            this.listener = this.config.getErrorListener();
            this.schemaURIResolver = this.config.getSchemaURIResolver();
            this.occurrenceLimits = this.config.getOccurrenceLimits();
        }

        /**
         * Get the namePool used for compiling schemas.
         * @return the name pool
         */
        public virtual NamePool getNamePool()
        {
            return config.getNamePool();
        }

        public virtual void setLanguageVersion(int version)
        {
            xsdlVersion = version;
        }

        public virtual int getLanguageVersion()
        {
            return xsdlVersion;
        }

        /**
         * Set the error listener
         * @param listener the Error listener to be used during schema compilation
         */

        public virtual void setErrorListener(ErrorListener listener)
        {
            this.listener = listener;

        }

        /**
         * Report an error
         * @param message the error message
         * @param locator provides location information for the error
         * @throws net.sf.saxon.type.SchemaException if the error listener decides this error is irrevocable
         */

        public virtual void error(string message, Location locator)
        {
            ErrorListener listener = getErrorListener();
            SchemaException err = new SchemaException(message, locator);
            if (listener == null)
            {
                listener = config.getErrorListener();
            }
            // The count is raised before the listener is consulted, so an error counts even when
            // the listener chooses to continue.
            errorCount++;

            try
            {
                // If the listener returns normally, this method returns and compilation carries
                // on. If it throws, the exception is passed on as a SchemaException, and one that
                // already is a SchemaException is rethrown as it is.
                listener.fatalError(err);
            }
            catch (TransformerException e)
            {
                if (e is SchemaException)
                {
                    throw (SchemaException) e;
                }
                else
                {
                    throw new SchemaException(e);
                }
            }
        }

        /**
         * Report a warning condition
         * @param message description of the warning
         * @param locator if non-null, gives an indication of where in the
         * source document the warning was found
         * @throws net.sf.saxon.type.SchemaException if the error listener throws a TransformerException
         */

        public virtual void warning(string message, Location locator)
        {
            if (locator.getSystemId() != null
                    && locator.getSystemId().EndsWith("override.xsl", System.StringComparison.Ordinal))
            {
                // Warnings raised while running override.xsl would otherwise point at the
                // stylesheet. They are relabelled to name the schema document that the override
                // produced, and the line and column are given as -1 because no position in it is
                // known.
                locator = new ExplicitLocation("schema_document_resulting_from_override_processing", -1, -1);
            }
            SchemaException err = new SchemaException(message, locator);
            try
            {
                // Any exception from the listener's warning handler is swallowed, so a warning can
                // never stop compilation.
                getErrorListener().warning(err);
            }
            catch (TransformerException)
            {
                // recover, but don't output message
            }
        }

        /**
         * Log an identity constraint for type checking in due course
         *
         * @param constraint   the constraint
         * @param contextItemType the item type of the nodes that are contexts for
         *                     evaluation of this key declaration
         */

        public virtual void addPendingTypeCheck(IdentityConstraintReference constraint, SchemaType contextItemType)
        {
            // The map is created only when the first constraint arrives. Because keys are
            // constraint references, registering the same reference again replaces its context
            // type.
            if (identityConstraintsAwaitingTypeChecking == null)
            {
                identityConstraintsAwaitingTypeChecking = new java.util.HashMap(20);
            }
            identityConstraintsAwaitingTypeChecking.put(constraint, contextItemType);
        }

        /**
         * Get the error listener to be used for error reporting within this schema compiler. This may be
         * a user-supplied error listener, or it may be the default error listener for this configuration. It
         * will never be null
         * @return the error listener
         */

        public virtual ErrorListener getErrorListener()
        {
            if (listener == null)
            {
                // The default listener is created on demand, sent to the configuration's logger
                // and stored. Every later call therefore returns the same instance, and this
                // method never returns null.
                listener = new StandardErrorListener();
                ((StandardErrorListener) listener).setLogger(config.getLogger());
            }
            return listener;
        }

        /**
         * Check the use of key, keyref, unique constraints
         *
         * @throws SchemaException when a type error is detected, for example referring to a key
         *                         by a keyref whose declared containing element has a different type from the element that contains the unique/key
         */

        public virtual void typeCheckIdentityConstraints()
        {
            try
            {
                // Checks are deferred until all components are assembled, because a keyref's
                // target may be declared later. The map is cleared only after every check has
                // passed, so entries remain if one of them throws.
                if (identityConstraintsAwaitingTypeChecking != null)
                {
                    java.util.Iterator entries = identityConstraintsAwaitingTypeChecking.entrySet().iterator();
                    while (entries.hasNext())
                    {
                        java.util.Map.Entry entry = (java.util.Map.Entry) entries.next();
                        IdentityConstraint target = ((IdentityConstraintReference) entry.getKey()).getTarget();
                        SchemaType itemType = (SchemaType) entry.getValue();
                        target.typeCheck(this, itemType);
                    }
                }
                identityConstraintsAwaitingTypeChecking = null;
            }
            catch (XPathException e)
            {
                throw new SchemaException(e);
            }
        }

        /**
         * Report a missing schema component, returning true if an error should be reported.
         * We only report missing components once, to avoid excessive errors (or timeouts)
         * when a large schema is missing some components.
         *
         * @param componentType the type of component, as a string
         * @param componentName the name of the component
         * @return true if the error has not been reported before, false if it has.
         */
        public virtual bool reportMissingComponent(string componentType, StructuredQName componentName)
        {
            string key = componentType + " " + componentName.getEQName();
            // The key joins the component kind and its EQName, so the same name missing as both a
            // type and an element is reported once for each kind. Set.add returns false for a key
            // already present, which suppresses every repeat.
            return componentsReportedMissing.add(key);
        }

        /**
         * Process an included or imported schema document (or an included document that originates as a chameleon) for
         * the case where there is no @schemaLocation attribute on the xs:include or xs:import
         * see any of the relevant W3C issues
         * 11B: http://www.w3.org/Bugs/Public/show_bug.cgi?id=3130
         * 82: http://www.w3.org/Bugs/Public/show_bug.cgi?id=3591
         * 153: http://www.w3.org/Bugs/Public/show_bug.cgi?id=6142
         *
         * @param doc            the schema document; null if the method fails
         * @param schemaLocation the schemaLocation of the schema document, possibly-modified
         * @return the targetNamespace of the imported, included, or chameleon schema document
         */
        private string processSchemaDocument(SchemaDocument doc, string schemaLocation, string expected)
        {
            // A compiled (SCM) document carries no target namespace to check, so the caller's
            // expected value is returned unchanged, even when it is null.
            if (doc.isCompiledSchemaDocument())
            {
                return expected;
            }
            else
            {
                string actual = doc.getTargetNamespace();
                // A null expected namespace accepts any target namespace. Otherwise the two must
                // match exactly, with ordinal string equality.
                if (expected != null && !expected.Equals(actual))
                {
                    SchemaException err =
                            new SchemaException("Schema " + (schemaLocation != null ? "at location " + schemaLocation + " " : "") +
                                "has target namespace \"" + actual + "\" but requested namespace was \"" + expected + '"');
                    // The XTSE0215 code is attached only when there was no schemaLocation, which
                    // covers inline schemas read by readInlineSchema. A mismatch at a known
                    // location gets no error code.
                    if (schemaLocation == null)
                    {   // SAXON_PATCH 1760
                        err.setErrorCode("XTSE0215");
                    }
                    throw err;
                }
                SingleNamespaceSchema schema = doc.getXSDSchema().getSchema();
                // In deferred mode the schema is merged into the accumulated preparedSchema and
                // kept for later. Otherwise it is validated on its own, and preparedSchema is null
                // again afterwards, so getPreparedSchema returns null once this path has run.
                if (deferValidation)
                {
                    retainSchemaComponents(schema);
                }
                else
                {
                    preparedSchema = schema;
                    validate(doc);
                    preparedSchema = null;
                }
                // The global parameters declared in the document are added to its schema after
                // validation, so they stay on the schema that was read or merged.
                java.util.Collection globalParams = doc.getXSDSchema().getGlobalParams();
                java.util.Iterator paramIterator = globalParams.iterator();
                while (paramIterator.hasNext())
                {
                    GlobalParam param = (GlobalParam) paramIterator.next();
                    schema.addGlobalParam(param);
                }

                return actual;
            }
        }

        private void retainSchemaComponents(PreparedSchema preparedSchema)
        {
            // The first schema retained is stored as it is, and later ones are merged into it.
            // Components therefore accumulate across reads while deferred mode is on.
            if (this.preparedSchema == null)
            {
                this.preparedSchema = preparedSchema;
            }
            else
            {
                this.preparedSchema = PreparedSchema.merge(this.preparedSchema, preparedSchema);
            }
        }


        /**
         * Compile the schema supplied as an XSSchema object, and assemble it into a prepared schema
         * object returned to the caller. A SchemaCompiler can only be used to compile and build one
         * schema.
         *
         * @param doc the XSSchema object
         * @return the prepared schema
         * @throws net.sf.saxon.type.SchemaException  if the schema cannot be parsed or is invalid
         * @throws java.lang.IllegalStateException if the schema has already been compiled
         */

        public virtual PreparedSchema validate(SchemaDocument doc)
        {
            if (doc.isCompiledSchemaDocument())
            {
                throw new SchemaException("Only source schema documents (not SCM compiled schemas) are accepted here");
            }

            XSDSchema docSchema = doc.getXSDSchema();
            SingleNamespaceSchema schema = docSchema.getSchema();
            preparedSchema = schema;
            // Errors collected while reading the document stop processing before compile. For
            // example, 3 errors give "3 errors were found while processing the schema".
            int errors = docSchema.getErrorCount();
            if (errors > 0)
            {
                string msg = (errors == 1 ? "One error was" : errors + " errors were") + " found while processing the schema";
                throw new SchemaException(msg);
            }

            // Update the pre-prepared schemas in the optimizer with global parameter (aka external variable) definitions

            java.util.Collection globalParams = docSchema.getGlobalParams();
            java.util.Iterator paramIterator = globalParams.iterator();
            while (paramIterator.hasNext())
            {
                GlobalParam param = (GlobalParam) paramIterator.next();
                preparedSchema.addGlobalParam(param);
            }

            // compile works on the preparedSchema field, so the field is set first and cleared
            // after. The returned value is the only handle the caller keeps.
            compile();
            PreparedSchema ret = preparedSchema;
            preparedSchema = null;
            return ret;
        }

        /**
         * Compile the accumulated schemas so that they are ready for the construction of schema-aware
         * expressions. Normally there is no need to call this explicitly; it is done automatically
         * by the SchemaValidator or schema-aware expressions when they are given access to this SchemaCompiler's
         * schema.
         */
        public virtual void compile()
        {
            // preparedSchema must be non-null here. A false result is turned into an exception, so
            // callers never see an invalid schema returned.
            bool valid = preparedSchema.validate(this);
            if (!valid)
            {
                throw new SchemaException("The schema is invalid");
            }
        }

        /**
         * Get the PreparedSchema, which is an artefact holding a fully compiled and validated
         * schema, ready for use
         * @return the prepared schema
         */

        public virtual PreparedSchema getPreparedSchema()
        {
            return preparedSchema;
        }

        /**
         * Set the prepared schema. This is used if a SchemaCompiler is constructed from a PreparedSchema
         * that has been loaded from existing schema components.
         * <p>
         * Callers should beware that this is not a complete constructor: no explicit schema
         * components will have been loaded. To use the schema, add an import directive for a schema
         * consisting of a single element with an xsi:schemaLocation attribute that identifies the
         * namespace used in this schema to a non-existent file; this causes the existing schema components
         * to be used without attempting to load a schema document.
         *
         * @param schema the PreparedSchema to be set
         */
        public virtual void setPreparedSchema(PreparedSchema schema)
        {
            this.preparedSchema = schema;
        }

        /**
         * Set the limits applying to the number of times a particle can occur
         * @param minimum the lower limit of the range
         * @param maximum the upper limit of the range
         * @throws IllegalArgumentException if min or max out of bounds
         */
        public virtual void setOccurrenceLimits(int minimum, int maximum)
        {
            // The minimum must be at least 1 and strictly below the maximum. For example, (1, 2)
            // is accepted, while (1, 1) and (0, 5) are rejected.
            if (minimum < 1 || minimum >= maximum)
            {
                throw new java.lang.IllegalArgumentException("Invalid occurrence limits: min<1 or max<min");
            }
            // A fresh array replaces the one taken from the configuration at construction, so the
            // configuration's own limits stay unchanged.
            occurrenceLimits = new int[] {minimum, maximum};
        }

        /**
         * Get the limits on occurrence of bounded particles requested for this schema compiler
         * @return the occurrence limits, as an array of two integers; the upper limit may be unboundedOccurrences
         */

        public virtual int[] getOccurrenceLimits()
        {
            return occurrenceLimits;
        }


        /**
         * Get the error count. This counts the number of errors that have been reported
         * @return the number of errors detected when processing the schema
         */

        public virtual int getErrorCount()
        {
            return errorCount;
        }

        /**
         * Set deferred validation mode. This is a hidden feature (for Saxon internal use). By default,
         * as soon as a schema document is compiled, it is validated and the executable components are
         * discarded. In deferred validation mode, the executable components are retained. This is desirable
         * when the schema will subsequently be used to support type checking of XSLT/XPath expressions,
         * because the checking happens more accurately if the schema is retained in full.
         * @param defer set to true if deferred validation is to be used, that is, if executable components
         * in the schema are to be retained.
         * @deprecated since 9.7.0.2
         */

        [System.Obsolete]
        public virtual void setDeferredValidationMode(bool defer)
        {
            deferValidation = defer;
        }

        /**
         * Find out the setting of deferred validation mode.
         *
         * @return true if the deferred validation option has been set
         * @deprecated since 9.x.x.x
         */
        [System.Obsolete]
        public virtual bool isDeferredValidationMode()
        {
            return deferValidation;
        }

        /**
         * Say that this xsd document is in the middle of being read
         * @param systemId the absolute URI of the schema document
         */

        public virtual void setBeingRead(string systemId)
        {
            // This set is the guard against include and import cycles. A document stays in it
            // until markAsRead is called for the same systemId.
            documentsBeingRead.add(systemId);
        }

        /**
         * Find whether a schema document is currently being read (has been read at least once)
         * This is to guard against infinite loops: if the method returns true, the
         * caller should not attempt to re-read it.
         * @param systemId the absolute URI of the schema document
         * @return true if the document is in the process of being read
         */

        public virtual bool isBeingRead(string systemId)
        {
            return documentsBeingRead.contains(systemId);
        }

        /**
         * Say that a schema document has been completely read
         *
         * @param systemId the absolute URI of the schema document
         * @param schema   the processed XSDSchema object representing the XSD schema
         */

        public virtual void markAsRead(string systemId, XSDSchema schema)
        {
            // Removing the document from the in-progress set ends the cycle guard for it. The
            // cache key includes the target namespace because a chameleon document read into two
            // namespaces yields two different schemas, for example "a.xsd##ns1" and "a.xsd##ns2".
            documentsBeingRead.remove(systemId);
            documentsAlreadyRead.put(systemId + "##" + schema.getTargetNamespace(), schema);
        }

        /**
         * Find out whether an XSD document has already been read, and if so return it
         *
         * @param systemId        the absolute URI of the schema document
         * @param targetNamespace the target namespace into which the document is to be imported
         * @return the processed XSSchema object representing the XSD schema, if the document has already
         * been read; null if not
         */
        public virtual XSDSchema getExistingSchemaDocument(string systemId, string targetNamespace)
        {
            // This must build the key exactly as markAsRead does (systemId, "##", namespace), or
            // cached documents are never found.
            return (XSDSchema) documentsAlreadyRead.get(systemId + "##" + targetNamespace);
        }

        public virtual PipelineConfiguration getPipelineConfiguration()
        {
            return pipelineConfiguration;
        }

        public virtual void setPipelineConfiguration(PipelineConfiguration pipelineConfiguration)
        {
            this.pipelineConfiguration = pipelineConfiguration;
        }

        public virtual SchemaURIResolver getSchemaURIResolver()
        {
            return schemaURIResolver;
        }

        public virtual object getConfiguration()
        {
            return config;
        }

        /**
         * Read and a schema document, given its location
         *
         * @param pipe           Pipeline configuration information
         * @param baseURI        Base URI for resolving relative schema location URIs
         * @param schemaLocation the schemaLocation of the schema document to be read
         * @param expected       the expected targetNamespace of the schema.  Null if there is no @schemaLocation on the xs:include or xs:import
         * @return the targetNamespace of the imported, included, or chameleon schema document
         * @throws net.sf.saxon.type.SchemaException if a schema error is found while parsing the
         *                                           input schema document.
         */

        public virtual string readSchema(PipelineConfiguration pipe, string baseURI, string schemaLocation, string expected)
        {
            // A null source means the location could not be resolved, and that is treated as a
            // hard error rather than a skipped import.
            Source source = SchemaReader.getSource(baseURI, schemaLocation, pipe, expected);
            if (source == null)
            {
                throw new SchemaException("No schema could be loaded at location " + schemaLocation);
            }
            SchemaDocument doc = SchemaReader.read(source, this, pipe, null);

            // A compiled document is imported straight into the configuration. Its namespace is
            // not checked and it is not added to preparedSchema.
            if (doc.isCompiledSchemaDocument())
            {
                try
                {
                    ((EnterpriseConfiguration) getConfiguration()).importComponents(doc.getDocument().getRootNode());
                    return expected;
                }
                catch (XPathException e)
                {
                    throw new SchemaException(e);
                }
            }
            else
            {
                return processSchemaDocument(doc, schemaLocation, expected);
            }
        }

        /**
         * Read multiple schema documents, specified by schemaLocation strings
         *
         * @param pipe            pipeline configuration information
         * @param baseURI         base URI for resolving relative URI references to schema locations
         * @param schemaLocations a Collection of schemaLocation strings. Null entries in the collection
         *                        will be silently ignored
         * @param expected        the targetNamespace of the schema documents
         * @throws net.sf.saxon.type.SchemaException if loading fails, or if no valid schema can be found
         */
        public virtual void readMultipleSchemas(
                PipelineConfiguration pipe, string baseURI,
                java.util.Collection schemaLocations, string expected)
        {

            string[] leaves = new string[schemaLocations.size()];
            int i = 0;
            java.util.Iterator locationIterator = schemaLocations.iterator();
            while (locationIterator.hasNext())
            {
                string schemaLocation = (string) locationIterator.next();
                leaves[i++] = schemaLocation;
            }
            Source[] sources = SchemaReader.getSources(baseURI, leaves, pipe, expected);

            // With no sources the method returns quietly. Nothing is loaded or validated and no
            // error is raised.
            if (sources.Length == 0)
            {
                return;
            }

            int validated = 0;
            SchemaException err = null;
            PreparedSchema composite = null;
            for (int s = 0; s < sources.Length; s++)
            {
                try
                {
                    Source source = sources[s];
                    SchemaDocument doc = SchemaReader.read(source, this, pipe, null);
                    if (doc.isCompiledSchemaDocument())
                    {
                        throw new SchemaException("Only source schema documents (not SCM compiled schemas) are accepted here");
                    }
                    // This is set once any source document has been parsed, even if its namespace
                    // check then fails. The err check above it still makes that case throw.
                    validated = 1;
                    SingleNamespaceSchema schema = doc.getXSDSchema().getSchema();
                    if (composite == null)
                    {
                        composite = schema;
                    }
                    else
                    {
                        // The merge happens before the namespace check below. A document with the
                        // wrong namespace is therefore already in composite, but the stored error
                        // stops composite from being used.
                        composite = PreparedSchema.merge(composite, schema);
                    }
                    string actual = doc.getTargetNamespace();
                    if (expected != null && !expected.Equals(actual))
                    {
                        throw new SchemaException("Schema at " + leaves[s] + " has target namespace \"" + actual +
                                    "\" but requested namespace was \"" + expected + '"');
                    }
                }
                catch (SchemaException e)
                {
                    // Documents that cannot be read (IOException) only produce warnings, so the
                    // remaining sources are still tried. Any other schema error is kept and thrown
                    // after the loop. When several fail, only the last one survives.
                    if (e.getException() is java.io.IOException)
                    {
                        pipe.getErrorListener().warning(e);
                    }
                    else
                    {
                        err = e;
                    }
                }
            }
            if (err != null)
            {
                throw err;
            }
            // This is reached when every source failed with an I/O problem. Those were only warned
            // about, so an error is needed here to avoid returning with nothing loaded.
            if (validated == 0)
            {
                throw new SchemaException("No valid schema was found");
            }
            if (deferValidation)
            {
                retainSchemaComponents(composite);
            }
            else
            {
                // preparedSchema is set for the duration of validate so that callbacks into this
                // compiler see the composite. It is cleared again afterwards.
                preparedSchema = composite;
                bool valid = composite.validate(this);
                preparedSchema = null;
                if (!valid)
                {
                    throw new SchemaException("The schema is invalid");
                }
            }
        }

        /**
         * Read an inline schema document
         *
         * @param root           the xs:schema element of the schema document
         * @param expected       the target namespace expected for the schema (normally the same as the
         *                       target namespace in the schema document). Null indicates the unnamed (no name) namespace.
         * @param errorListener  the error listener to report errors to
         * @return the target namespace.
         * @throws net.sf.saxon.type.SchemaException if the schema document contains errors
         */

        public virtual string readInlineSchema(NodeInfo root, string expected, ErrorListener errorListener)
        {
            // The listener becomes the compiler's own listener, not just this pipeline's. Errors
            // reported later by this compiler also go to it.
            ErrorListener listener = errorListener != null ? errorListener : getErrorListener();
            setErrorListener(listener);
            PipelineConfiguration pipe = config.makePipelineConfiguration();
            pipe.setErrorListener(listener);
            pipe.setHostLanguage(Configuration.XML_SCHEMA);
            SchemaDocument schemaDocument = SchemaReader.read(root, this, pipe, null);
            // Passing a null location makes a namespace mismatch in an inline schema carry the
            // XTSE0215 code.
            return processSchemaDocument(schemaDocument, null, expected);
        }

        /**
         * Perform a chameleon include
         *
         * @param input    document to be transformed
         * @param referrer schema element that indirectly refers to the document to be transformed
         * @return the transformed document, or null if transformation fails
         * @throws net.sf.saxon.type.SchemaException if the schema transformation fails
         */
        public virtual SchemaDocument doChameleonTransformation(NodeInfo input, SchemaElement referrer)
        {
            // The chameleon stylesheet is compiled on first use and then reused for every later
            // chameleon include handled by this compiler.
            if (chameleonTransformer == null)
            {
                chameleonTransformer = new SchemaDocumentTransformer((Configuration) config, "chameleon.xsl");
            }
            GlobalParameterSet parameters = new GlobalParameterSet();
            // The included document is rewritten into the namespace of the schema that refers to
            // it. The parameter name is in no namespace.
            parameters.put(
                    new StructuredQName("", "", "newTargetNamespace"),
                    new AnyURIValue(referrer.getXSDSchema().getTargetNamespace()));
            TreeInfo treeInfo = chameleonTransformer.transform(this, pipelineConfiguration, referrer, input, parameters);
            return new SchemaDocument(treeInfo);
        }

        /**
         * Perform an override transformation
         *
         * @param input the document to be transformed
         * @param referrer the schema element that refers to the document
         * @return the transformed document
         */


        public virtual SchemaDocument doOverrideTransformation(NodeInfo input, SchemaElement referrer)
        {
            // The override stylesheet is built lazily, as with the chameleon one, and reused
            // across overrides.
            if (overrideTransformer == null)
            {
                overrideTransformer = new SchemaDocumentTransformer((Configuration) config, "override.xsl");
            }
            GlobalParameterSet parameters = new GlobalParameterSet();
            parameters.put(new StructuredQName("", "", "overrideElement"), referrer);
            TreeInfo treeInfo = overrideTransformer.transform(this, pipelineConfiguration, referrer, input, parameters);
            return new SchemaDocument(treeInfo);
        }

        /**
         * Make a namespace resolver for an element of an inline schema document. We optimize this in the
         * case where multiple elements use the same set of in-scope namespaces, by caching the last-used
         * value
         * @param node the element node
         * @return the namespace resolver, which is in fact a SavedNamespaceContext
         */

        public virtual NamespaceResolver makeNamespaceResolver(NodeInfo node)
        {
            // A new context is still built on every call. When it equals the previous one, the
            // earlier instance is returned instead, so elements with the same in-scope namespaces
            // share one resolver object.
            SavedNamespaceContext snc = new SavedNamespaceContext(NamespaceIterator.iterateNamespaces(node));
            if (!snc.equals(latestNamespaceContext))
            {
                latestNamespaceContext = snc;
            }
            return latestNamespaceContext;
        }
    }
}
