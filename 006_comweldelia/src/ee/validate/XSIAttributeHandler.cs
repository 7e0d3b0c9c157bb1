/*
 * Reads the xsi: attributes on each start tag during validation and passes what they ask for to
 * the next stage. Location hints from xsi:schemaLocation and xsi:noNamespaceSchemaLocation load
 * schema documents through the enterprise configuration, reached by name through cached dynamic
 * method handles. xsi:type and xsi:nil are turned into an explicit type and a nilled flag, and
 * their problems are collected in a per-element error list rather than thrown. That list, the
 * nilled flag and the type are handed to the next receiver before the element is forwarded. Across
 * the document the handler tracks which namespaces have been seen and which schema URI was last
 * read for each namespace.
 */
namespace com.weldelia.ee.validate {
  using global::System;
  using global::IKVM.Attributes;
  using global::IKVM.Runtime;
  using global::ikvm.@internal;

  using Configuration = net.sf.saxon.Configuration;
  using ErrorListener = javax.xml.transform.ErrorListener;
  using ArrayList = java.util.ArrayList;
  using HashMap = java.util.HashMap;
  using HashSet = java.util.HashSet;
  using List = java.util.List;
  using StringTokenizer = java.util.StringTokenizer;
  using PreparedSchema = com.weldelia.ee.schema.PreparedSchema;
  using SchemaCompiler = com.weldelia.ee.schema.SchemaCompiler;
  using PipelineConfiguration = net.sf.saxon.@event.PipelineConfiguration;
  using InvalidityHandler = net.sf.saxon.lib.InvalidityHandler;
  using InvalidityHandlerWrappingErrorListener = net.sf.saxon.lib.InvalidityHandlerWrappingErrorListener;
  using NamespaceResolver = net.sf.saxon.om.NamespaceResolver;
  using NodeName = net.sf.saxon.om.NodeName;
  using StructuredQName = net.sf.saxon.om.StructuredQName;
  using Location = net.sf.saxon.expr.parser.Location;
  using ResolveURI = net.sf.saxon.functions.ResolveURI;
  using Receiver = net.sf.saxon.@event.Receiver;
  using ProxyReceiver = net.sf.saxon.@event.ProxyReceiver;
  using UnfailingErrorListener = net.sf.saxon.lib.UnfailingErrorListener;
  using StandardErrorListener = net.sf.saxon.lib.StandardErrorListener;
  using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
  using BuiltInListType = net.sf.saxon.type.BuiltInListType;
  using ComplexType = net.sf.saxon.type.ComplexType;
  using ConversionResult = net.sf.saxon.type.ConversionResult;
  using SchemaException = net.sf.saxon.type.SchemaException;
  using SchemaType = net.sf.saxon.type.SchemaType;
  using SimpleType = net.sf.saxon.type.SimpleType;
  using StringConverter_StringToBoolean = net.sf.saxon.type.StringConverter.StringToBoolean;
  using ValidationFailure = net.sf.saxon.type.ValidationFailure;
  using Err = net.sf.saxon.trans.Err;
  using XPathException = net.sf.saxon.trans.XPathException;
  using BooleanValue = net.sf.saxon.value.BooleanValue;
  using Whitespace = net.sf.saxon.value.Whitespace;

  /// <summary>
  /// Filter on the event stream: it runs before the ValidationStack it wraps and prepares the xsi:
  /// information that stack needs for each element.
  /// </summary>
  public class XSIAttributeHandler : global::com.weldelia.ee.validate.ValidatingFilter
  {
    #region Fields

    /// <summary>
    /// Every namespace URI used by an element or attribute so far, with "" for no namespace; a
    /// later location hint for one of these namespaces is reported as coming too late.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljava/util/HashSet<Ljava/lang/String;>;")]
    private global::java.util.HashSet namespacesEncountered;

    /// <summary>
    /// For each target namespace ("" for no namespace), the absolute URI of the schema document
    /// last named for it, so that a repeated hint to the same document is skipped.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljava/util/HashMap<Ljava/lang/String;Ljava/net/URI;>;")]
    private global::java.util.HashMap schemaDocumentsRead;

    /// <summary>
    /// Copied from the parse options; when false, location hints are ignored, but xsi:type and
    /// xsi:nil are still processed.
    /// </summary>
    private bool useXsiSchemaLocation;

    /// <summary>
    /// Failures from xsi:type and xsi:nil on the current element only; cleared at the start of each
    /// element and handed on to a ValidationStack receiver.
    /// </summary>
    [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lnet/sf/saxon/type/ValidationFailure;>;")]
    private global::java.util.List xsiValidationErrors;

    internal static global::java.lang.Class enterpriseConfigurationClassLiteral;

    private static global::ikvm.@internal.CallerID callerIdValue;

    /// <summary>
    /// Each handle below is bound by name to a method of the enterprise configuration class on
    /// first use and then reused from this static field.
    /// </summary>
    internal static global::IKVM.Runtime.MH<object, string, int> getNamespaceStatusHandle;

    internal static global::IKVM.Runtime.MH<object, global::net.sf.saxon.@event.PipelineConfiguration, string, string, string, string> readSchemaHandle;

    internal static global::IKVM.Runtime.MH<object, global::com.weldelia.ee.schema.SchemaCompiler> newSchemaCompilerHandle;

    internal static global::IKVM.Runtime.MH<object, global::com.weldelia.ee.schema.PreparedSchema> getSuperSchemaHandle;
    #endregion

    #region Methods

    /// <summary>
    /// Handles xsi:noNamespaceSchemaLocation by resolving the hint against the document's system ID
    /// and loading it for the empty namespace, unless it names the same document as the previous
    /// hint.
    /// </summary>
    private void processXsiNoNamespaceSchemaLocation(global::net.sf.saxon.expr.parser.Location loc, string uriString)
    {
        bool samePriorDocument;
        try
        {
            // If the hint is not a valid URI, the map is left unchanged and the hint counts as
            // new, so loadSchema is still attempted with the raw string.
            global::java.net.URI uri = global::net.sf.saxon.functions.ResolveURI.makeAbsolute(uriString, getSystemId());
            // Example: two elements both carrying "s.xsd" resolve to the same absolute URI, so the
            // second one skips the check and the load below.
            samePriorDocument = uri.equals(schemaDocumentsRead.get(""));
            schemaDocumentsRead.put("", uri);
        }
        catch (global::java.net.URISyntaxException)
        {
            samePriorDocument = false;
        }

        if (!samePriorDocument)
        {
            // An element or attribute with no namespace has already been seen, so this schema
            // arrived too late to govern it; the error is reported, but loading still goes ahead.
            if (namespacesEncountered.contains(""))
            {
                string message = "xsi:noNamespaceSchemaLocation cannot appear after the first no-namespace element or attribute";
                global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
                err.setConstraintReference(1, "schema-loc", "4");
                reportValidationError(err, false, loc);
            }

            loadSchema(uriString, "");
        }
    }

    /// <summary>
    /// Splits xsi:schemaLocation on whitespace into namespace/location pairs and loads each new
    /// pair, then seals every namespace that had a location. For "urn:a a.xsd urn:b b.xsd" it loads
    /// a.xsd for urn:a and b.xsd for urn:b.
    /// </summary>
    private void processXsiSchemaLocation(string content, global::net.sf.saxon.expr.parser.Location loc)
    {
        global::java.util.StringTokenizer tok = new global::java.util.StringTokenizer(content, " \t\n\r", false);

        string pendingNamespace = null;

        while (tok.hasMoreTokens())
        {
            string part = tok.nextToken();

            if (pendingNamespace == null)
            {
                // The first of each pair of tokens is a namespace URI, and the second of each pair is a hint as to where to find a schema document defining components for that namespace.
                pendingNamespace = part;
            }
            else
            {
                bool samePriorDocument;
                try
                {
                    // Same rule as for the no-namespace hint: resolved against the system ID,
                    // remembered per namespace, and an unresolvable URI counts as a new document.
                    global::java.net.URI uri = global::net.sf.saxon.functions.ResolveURI.makeAbsolute(part, getSystemId());
                    samePriorDocument = uri.equals(schemaDocumentsRead.get(pendingNamespace));
                    schemaDocumentsRead.put(pendingNamespace, uri);
                }
                catch (global::java.net.URISyntaxException)
                {
                    samePriorDocument = false;
                }

                if (!samePriorDocument)
                {
                    if (namespacesEncountered.contains(pendingNamespace))
                    {
                        // The too-late check applies only when the configured XSD version is not
                        // 11.
                        if (getConfiguration().getXsdVersion() != 11)
                        {
                            string message = new global::java.lang.StringBuilder().append("xsi:schemaLocation namespace ").append(global::net.sf.saxon.trans.Err.wrap(pendingNamespace)).append(" has already appeared earlier in the instance document").toString();
                            global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message); // not an error in XSD 1.1
                            err.setConstraintReference(1, "schema-loc", "4");
                            reportValidationError(err, false, loc);
                        }
                    }

                    loadSchema(part, pendingNamespace);
                }

                // Resets so the next token begins a new pair.
                pendingNamespace = null;
            }
        }

        // Unpaired URI
        if (pendingNamespace != null)
        {
            // Example: "urn:a a.xsd urn:b" leaves urn:b pending; this error is reported, and urn:b
            // is neither loaded nor sealed.
            string message = "xsi:schemaLocation must contain an even number of URIs";
            global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
            reportValidationError(err, false, loc);
        }

        // Second pass over the same tokens: sealing runs only after every pair has been loaded,
        // and it covers only namespaces that had a location.
        tok = new global::java.util.StringTokenizer(content, " \t\n\r", false);
        pendingNamespace = null;

        while (tok.hasMoreTokens())
        {
            string part = tok.nextToken();

            if (pendingNamespace == null)
            {
                pendingNamespace = part;
            }
            else
            {
                getConfiguration().sealNamespace(pendingNamespace);
                pendingNamespace = null;
            }
        }
    }

    /// <summary>
    /// Resolves an xsi:type QName and looks it up in the configuration. It returns the type, or
    /// null when the name is invalid, the type is unknown, or it is an abstract complex type. In
    /// each null case a failure is added to xsiValidationErrors instead of an exception being
    /// thrown.
    /// </summary>
    private global::net.sf.saxon.type.SchemaType processXsiType(string content)
    {
        global::net.sf.saxon.Configuration
          config = getConfiguration();

        try
        {
            // The buffered start tag serves as the namespace resolver, so prefixes declared on
            // this same element apply to the QName.
            global::net.sf.saxon.om.NamespaceResolver
              resolver = getStartTagBuffer();
            global::net.sf.saxon.om.StructuredQName type = global::net.sf.saxon.om.StructuredQName.fromLexicalQName(content, true, false, resolver);
            global::net.sf.saxon.type.SchemaType t = config.getSchemaType(type);

            if (t == null)
            {
                string message = new global::java.lang.StringBuilder().append("Unknown type ").append(global::net.sf.saxon.trans.Err.wrap(content)).append(" specified in xsi:type attribute").toString();
                global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
                err.setConstraintReference(1, "cvc-elt", "4.2");
                xsiValidationErrors.add(err);
            }
            else if (t is global::net.sf.saxon.type.ComplexType && ((global::net.sf.saxon.type.ComplexType) t).isAbstract())
            {
                string message = new global::java.lang.StringBuilder().append("Type ").append(global::net.sf.saxon.trans.Err.wrap(content)).append(" specified in xsi:type attribute is abstract").toString();
                global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
                err.setConstraintReference(1, "cvc-type", "2");
                xsiValidationErrors.add(err);
            }
            else
            {
                return t;
            }
        }
        catch (global::net.sf.saxon.trans.XPathException err3)
        {
            string message = new global::java.lang.StringBuilder().append("Invalid QName ").append(global::net.sf.saxon.trans.Err.wrap(content)).append(" specified in xsi:type attribute: ").append(global::java.lang.Throwable.instancehelper_getMessage(err3)).toString();
            global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
            err.setConstraintReference(1, "cvc-elt", "4.1");
            xsiValidationErrors.add(err);
        }
        // Reached only on the error paths above.
        return null;
    }

    /// <summary>
    /// Returns true only when the value converts to the BooleanValue.TRUE instance. A value that is
    /// not a boolean records a failure and returns false, so the element is then treated as not
    /// nilled.
    /// </summary>
    private bool processXsiNil(string content)
    {
        global::net.sf.saxon.type.ConversionResult test = StringConverter_StringToBoolean.INSTANCE.convertString(content);

        if (test is global::net.sf.saxon.type.ValidationFailure)
        {
            string message = "The value of xsi:nil must be a boolean";
            global::net.sf.saxon.type.ValidationFailure err = new global::net.sf.saxon.type.ValidationFailure(message);
            xsiValidationErrors.add(err);
        }

        return (object) test == (object) global::net.sf.saxon.value.BooleanValue.TRUE;
    }

    /// <summary>
    /// Asks the enterprise configuration to read a schema document for a namespace, using the
    /// document's system ID as base URI. If reading fails, it checks that the configuration's
    /// existing schema still validates, issues two warnings and carries on. Only when that check
    /// also fails does it rethrow the original failure as an XPathException.
    /// </summary>
    private void loadSchema(string doc, string @namespace)
    {
        object configuration = getConfiguration();
        if (configuration != null)
        {
            configuration = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(configuration, enterpriseConfigurationClass());
        }
        int status = getNamespaceStatus(configuration, @namespace);
        // Only namespace statuses 1 and 2 lead to a read; any other status returns without loading
        // anything.
        if (status != 1 && status != 2)
        {
            return;
        }

        string trimmed = global::net.sf.saxon.value.Whitespace.trim(doc);

        string systemId = getSystemId();

        global::net.sf.saxon.@event.PipelineConfiguration pipe;
        try
        {
            // A copy of the current pipeline configuration, so that changing its error listener
            // does not affect this filter's own pipeline.
            pipe = new global::net.sf.saxon.@event.PipelineConfiguration(getPipelineConfiguration());
            global::net.sf.saxon.lib.InvalidityHandler inval = getValidationContext().getInvalidityHandler();
            // When the invalidity handler wraps an ErrorListener, problems found while reading the
            // schema are sent to that same listener.
            if (inval is net.sf.saxon.lib.InvalidityHandlerWrappingErrorListener)
            {
                net.sf.saxon.lib.InvalidityHandlerWrappingErrorListener wrapper =
                   (net.sf.saxon.lib.InvalidityHandlerWrappingErrorListener) inval;
                pipe.setErrorListener(wrapper.getErrorListener());
            }

            object enterpriseConfig = pipe.getConfiguration();
            if (enterpriseConfig != null)
            {
                enterpriseConfig = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(enterpriseConfig, enterpriseConfigurationClass());
            }
            // The returned string is not used.
            readSchema(enterpriseConfig, pipe, systemId, trimmed, @namespace);
        }
        catch (global::net.sf.saxon.type.SchemaException err)
        {
            try
            {
                pipe = new global::net.sf.saxon.@event.PipelineConfiguration(getPipelineConfiguration());
                object enterpriseConfig = pipe.getConfiguration();
                if (enterpriseConfig != null)
                {
                    enterpriseConfig = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(enterpriseConfig, enterpriseConfigurationClass());
                }

                global::com.weldelia.ee.schema.SchemaCompiler
                  sc = newSchemaCompiler(enterpriseConfig);
                // Rebuilds a compiler over the configuration's existing schema and validates it,
                // to confirm the failed read left that schema usable before validation goes on
                // without the new document.
                sc.setPreparedSchema(getSuperSchema(enterpriseConfig));
                getSuperSchema(enterpriseConfig).validate(sc);

                global::net.sf.saxon.lib.UnfailingErrorListener listener = pipe.getErrorListener();
                // With a StandardErrorListener set to policy 0, the policy is changed to 1 before
                // the two warnings are issued.
                if (listener is net.sf.saxon.lib.StandardErrorListener && ((net.sf.saxon.lib.StandardErrorListener) listener).getRecoveryPolicy() == 0)
                {
                    ((net.sf.saxon.lib.StandardErrorListener) listener).setRecoveryPolicy(1);
                }
                pipe.getErrorListener().warning(err);
                pipe.getErrorListener().warning(new net.sf.saxon.type.SchemaException("Validation will continue without the schema at " + doc));
            }
            catch (global::net.sf.saxon.type.SchemaException)
            {
                // The existing schema is also broken, so the original read failure, not this one,
                // is raised and validation stops.
                throw net.sf.saxon.trans.XPathException.makeXPathException(err);
            }
        }
    }

    /// <summary>
    /// Starts with an empty error list, namespace set and document map, and takes the location-hint
    /// setting from the pipeline's parse options.
    /// </summary>
    public XSIAttributeHandler(ValidationStack @out)
        : base(@out)
    {
        useXsiSchemaLocation = true;
        xsiValidationErrors = new global::java.util.ArrayList(4);
        namespacesEncountered = new global::java.util.HashSet(10);
        schemaDocumentsRead = new global::java.util.HashMap(10);
        useXsiSchemaLocation = getPipelineConfiguration().getParseOptions().isUseXsiSchemaLocation();
    }

    public override void setPipelineConfiguration(global::net.sf.saxon.@event.PipelineConfiguration pipe)
    {
        base.setPipelineConfiguration(pipe);
        // Re-reads the location-hint option so that it follows any newly supplied pipeline.
        useXsiSchemaLocation = pipe.getParseOptions().isUseXsiSchemaLocation();
    }

    /// <summary>
    /// Processes the xsi: attributes of the buffered start tag in a fixed order: location hints
    /// first, so that the schemas they load are available when xsi:type is looked up. It then
    /// passes the nilled flag, the error list and the explicit type to the next receiver and
    /// forwards the element.
    /// </summary>
    public override void startElement(global::net.sf.saxon.om.NodeName nameCode, global::net.sf.saxon.type.SchemaType typeCode, global::net.sf.saxon.expr.parser.Location location, int properties)
    {
        bool nilled = false;
        // Failures belong to one element; the same list instance is cleared here and handed on
        // again below.
        xsiValidationErrors.clear();

        global::com.weldelia.ee.validate.StartTagBufferEE
          buffer = getStartTagBuffer();

        global::net.sf.saxon.type.SchemaType explicitType = null;
        // Elements with no xsi: attributes skip all of this and forward as not nilled, with an
        // empty error list.
        if (buffer.hasAttributeInNamespace(global::net.sf.saxon.lib.NamespaceConstant.SCHEMA_INSTANCE))
        {
            if (useXsiSchemaLocation)
            {
                string noNamespaceSchemaLocation = buffer.getAttribute("http://www.w3.org/2001/XMLSchema-instance", "noNamespaceSchemaLocation");
                if (noNamespaceSchemaLocation != null)
                {
                    processXsiNoNamespaceSchemaLocation(location, noNamespaceSchemaLocation);
                }

                string schemaLocation = buffer.getAttribute("http://www.w3.org/2001/XMLSchema-instance", "schemaLocation");
                if (schemaLocation != null)
                {
                    processXsiSchemaLocation(schemaLocation, location);
                }
            }

            string typeAttribute = buffer.getAttribute("http://www.w3.org/2001/XMLSchema-instance", "type");
            if (typeAttribute != null)
            {
                explicitType = processXsiType(typeAttribute);
            }

            string nilAttribute = buffer.getAttribute("http://www.w3.org/2001/XMLSchema-instance", "nil");
            if (nilAttribute != null)
            {
                nilled = processXsiNil(nilAttribute);
            }
        }

        if (nextReceiver is ValidationStack)
        {
            ((ValidationStack) nextReceiver).setValidationContext(getValidationContext());
            ((ValidationStack) nextReceiver).setIsNilled(nilled);
            ((ValidationStack) nextReceiver).setXsiValidationErrors(xsiValidationErrors);
        }

        // Added only after the hints are processed, so a hint on an element does not clash with
        // that element's own namespace.
        namespacesEncountered.add(nameCode.getURI());

        if (explicitType != null)
        {
            // The explicit type is set only while this element's startElement is forwarded.
            getValidationContext().setXSIType(explicitType);
        }

        nextReceiver.startElement(nameCode, typeCode, location, properties);

        if (explicitType != null)
        {
            // Reset so that later elements do not inherit this element's xsi:type.
            getValidationContext().setXSIType(null);
        }
    }

    /// <summary>
    /// Forwards each attribute, recording its namespace as seen. Four xsi: attributes, told apart
    /// by name-pool fingerprint, are passed on as anyURI, a list of anyURIs, QName or boolean. Any
    /// other attribute keeps the type it arrived with.
    /// </summary>
    public override void attribute(global::net.sf.saxon.om.NodeName nameCode, global::net.sf.saxon.type.SimpleType typeCode, global::java.lang.CharSequence value, global::net.sf.saxon.expr.parser.Location locationId, int properties)
    {
        global::net.sf.saxon.type.SimpleType builtInType = typeCode;
        global::java.lang.CharSequence adjustedValue = value;
        string uri = nameCode.getURI();

        if (uri == "http://www.w3.org/2001/XMLSchema-instance")
        {
            int local = nameCode.obtainFingerprint(getNamePool());

            if (local == 644)
            {
                builtInType = global::net.sf.saxon.type.BuiltInAtomicType.ANY_URI;
            }
            else if (local == 643)
            {
                builtInType = global::net.sf.saxon.type.BuiltInListType.ANY_URIS;
            }
            else if (local == 641)
            {
                builtInType = global::net.sf.saxon.type.BuiltInAtomicType.QNAME;
            }
            else if (local == 642)
            {
                builtInType = global::net.sf.saxon.type.BuiltInAtomicType.BOOLEAN;
            }
        }

        namespacesEncountered.add(uri);

        nextReceiver.attribute(nameCode, builtInType, adjustedValue, locationId, properties);
    }

    public override void endDocument()
    {
        // The rest of the pipeline finishes first; then any invalidity collected during the
        // document is reported.
        base.endDocument();
        reportIfInvalid();
    }

    /// <summary>
    /// Finds the enterprise configuration class by name on first use and caches it; loadSchema uses
    /// it for dynamic casts.
    /// </summary>
    internal static global::java.lang.Class enterpriseConfigurationClass()
    {
        if ((object) enterpriseConfigurationClassLiteral == null)
            enterpriseConfigurationClassLiteral = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", callerId());

        return enterpriseConfigurationClassLiteral;
    }

    /// <summary>
    /// Caller identity given to the dynamic lookups, created once.
    /// </summary>
    internal static global::ikvm.@internal.CallerID callerId()
    {
        if ((object) callerIdValue == null)
            callerIdValue = new global::com.weldelia.ee.validate.XSIAttributeHandler.CallerIdImpl();

        return callerIdValue;
    }

    /// <summary>
    /// Invokes getNamespaceStatus on the target; loadSchema uses the result to decide whether to
    /// read a schema at all.
    /// </summary>
    internal static int getNamespaceStatus(object target, string @namespace)
    {
        if ((object) getNamespaceStatusHandle == null)
            getNamespaceStatusHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, string, int>>(5, "com.weldelia.config.EnterpriseConfiguration", "getNamespaceStatus", "(Ljava.lang.String;)I", callerId());

        return getNamespaceStatusHandle.Invoke(target, @namespace);
    }

    /// <summary>
    /// Invokes readSchema on the target with the pipeline, base URI, location and expected
    /// namespace.
    /// </summary>
    internal static string readSchema(object target, global::net.sf.saxon.@event.PipelineConfiguration pipe, string baseUri, string schemaLocation, string expected)
    {
        if ((object) readSchemaHandle == null)
            readSchemaHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::net.sf.saxon.@event.PipelineConfiguration, string, string, string, string>>(5, "com.weldelia.config.EnterpriseConfiguration", "readSchema", "(Lnet.sf.saxon.event.PipelineConfiguration;Ljava.lang.String;Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;", callerId());

        return readSchemaHandle.Invoke(target, pipe, baseUri, schemaLocation, expected);
    }

    /// <summary>
    /// Invokes newSchemaCompiler on the target; used only on the recovery path in loadSchema.
    /// </summary>
    internal static global::com.weldelia.ee.schema.SchemaCompiler newSchemaCompiler(object target)
    {
        if ((object) newSchemaCompilerHandle == null)
            newSchemaCompilerHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::com.weldelia.ee.schema.SchemaCompiler>>(5, "com.weldelia.config.EnterpriseConfiguration", "newSchemaCompiler", "()Lcom.weldelia.ee.schema.SchemaCompiler;", callerId());

        return newSchemaCompilerHandle.Invoke(target);
    }

    /// <summary>
    /// Invokes getSuperSchema on the target; loadSchema calls it twice, once to attach the schema
    /// to the compiler and once to validate it.
    /// </summary>
    internal static global::com.weldelia.ee.schema.PreparedSchema getSuperSchema(object target)
    {
        if ((object) getSuperSchemaHandle == null)
            getSuperSchemaHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::com.weldelia.ee.schema.PreparedSchema>>(5, "com.weldelia.config.EnterpriseConfiguration", "getSuperSchema", "()Lcom.weldelia.ee.schema.PreparedSchema;", callerId());

        return getSuperSchemaHandle.Invoke(target);
    }

    /// <summary>
    /// Marker type whose instance identifies this class to the dynamic lookups.
    /// </summary>
    private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
    #endregion
  }
}
