/*
 * Validates XML sources against the schema held by a processor's configuration, either one
 * document at a time or several at once on worker threads. Settings such as lax mode, the expected
 * top-level element name or type, attribute-default expansion, xsi:schemaLocation use, schema
 * parameters, statistics collection and the invalidity handler are stored in fields and only read
 * when validation starts. For one document, getReceiver turns those fields into parse options and
 * wraps the output receiver in a document validator, and validate streams the source through it.
 * validateMultiple submits one ValidationTask per source; each task builds equivalent options
 * itself, and its per-document report is gathered through ReportCompletionAction and merged into
 * one validation-reports element. Static helpers bind enterprise-configuration methods by name on
 * first use and cache the handles.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.s9api;
using net.sf.saxon.serialize;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using com.weldelia.ee.config;
using com.weldelia.ee.trans;
using com.weldelia.ee.validate;
using javax.xml.transform;
using ParseOptions = net.sf.saxon.@event.ParseOptions;

namespace com.weldelia.ee.s9api
{
    /// <summary>
    /// Holds validation settings between calls; the setters take effect on the next validate,
    /// validateMultiple or getReceiver call, not on one already running.
    /// </summary>
    public class SchemaValidatorImpl : SchemaValidator
    {
        /// <summary>
        /// Starts with attribute defaults expanded, no statistics, an empty parameter set and one
        /// worker per available processor. xsi:schemaLocation use is copied from the configuration,
        /// and invalid content goes to the configuration's error listener through a wrapping
        /// handler.
        /// </summary>
        [LineNumberTable(new byte[] { 22, 232, 57, 167, 103, 107, 176, 103, 123, 118 })]
        [MethodImpl(MethodImplOptions.NoInlining)]

        public SchemaValidatorImpl(Processor processor)
        {
            expandAttributeDefaults = true;
            latestStatistics = null;
            suppliedParams = new GlobalParameterSet();
            threadCount = java.lang.Runtime.getRuntime().availableProcessors();
            this.processor = processor;
            // The configuration property is returned as a boxed java.lang.Boolean, so it is cast
            // and unboxed.
            useXsiSchemaLocation = ((java.lang.Boolean)processor.getConfigurationProperty(Feature.USE_XSI_SCHEMA_LOCATION)).booleanValue();
            invalidityHandler = new InvalidityHandlerWrappingErrorListener(processor.getUnderlyingConfiguration().getErrorListener());
        }

        /// <summary>
        /// Builds the receiver chain for one validation: a fresh Controller whose executable is
        /// schema-aware and whose top-level package carries the super schema's local licence id, a
        /// pipeline set up for XML Schema, and parse options filled from this validator's fields.
        /// The returned document validator sits in front of the destination's receiver, or a Sink
        /// when no destination is set, so every event is validated before it reaches output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            162, 3, 103, 103, 103, 126, 103, 103, 103, 103,
            108, 136, 104, 104, 109, 115, 108, 109, 109, 104,
            104, 63, 1, 197, 191, 14, 2, 98, 141, 104,
            104, 107, 146, 127, 5, 159, 0
        })]
        [ThrowsAttribute(new string[]
        {
            "net.sf.saxon.s9api.SaxonApiException"
        })]
        private Receiver getReceiver(Configuration config, string systemId)
        {
            Controller controller = new Controller(config);
            Executable executable = controller.getExecutable();
            PackageData topLevelPackage = new PackageData(config);
            object enterpriseConfig = config;
            if (config != null)
            {
                // getSuperSchema is bound against the enterprise configuration class, so the
                // configuration is cast to that class, resolved at runtime, before the call.
                enterpriseConfig = ByteCodeHelper.DynamicCast(enterpriseConfig, getEnterpriseConfigurationClass());
            }

            topLevelPackage.setLocalLicenseId(getSuperSchema(enterpriseConfig).getLocalLicenseId());
            topLevelPackage.setSchemaAware(true);
            executable.setTopLevelPackage(topLevelPackage);
            executable.setSchemaAware(true);
            PipelineConfiguration pipe = controller.makePipelineConfiguration();
            pipe.setUseXsiSchemaLocation(useXsiSchemaLocation);
            pipe.setHostLanguage(net.sf.saxon.Configuration.XML_SCHEMA);
            ParseOptions options = pipe.getParseOptions();
            options.setCheckEntityReferences(true);
            options.setExpandAttributeDefaults(expandAttributeDefaults);
            // The mode value passed depends only on the lax flag set through setLax.
            options.setSchemaValidationMode(lax ? 2 : 1);
            // No element has whitespace stripped, so the validator sees text nodes exactly as they
            // appear in the source.
            options.setSpaceStrippingRule(NoElementsSpaceStrippingRule.getInstance());
            // Stays null unless setDocumentElementTypeName found the type, in which case the top
            // element is checked against that type.
            options.setTopLevelType(documentElementType);
            options.setInvalidityHandler(invalidityHandler);
            // The s9api QName is copied into a StructuredQName, keeping its prefix, namespace URI
            // and local name.
            if (documentElementName != null)
            {
                options.setTopLevelElement(new StructuredQName(documentElementName.getPrefix(),
                    documentElementName.getNamespaceURI(), documentElementName.getLocalName()));
            }

			try
			{
				// Only parameters that the schema declares are passed on; a value that cannot be
				// converted to its declared type surfaces as a SaxonApiException.
				options.setValidationParams(convertParams(suppliedParams, config.getDeclaredSchemaParameters()));
			}
			catch (XPathException xe)
			{
				SaxonApiException sae = new SaxonApiException(xe);
				throw sae;
			}

			options.setCheckEntityReferences(true);
            // Each call replaces the previous statistics object, so reportValidationStatistics
            // always describes the most recent receiver built here.
            if (keepStatistics)
            {
                latestStatistics = new ValidationStatistics();
                options.setValidationStatisticsRecipient(latestStatistics.recipient);
            }

			// A destination receives the configuration's default serialization properties; without
			// one, the Sink drops the output and only the reported errors matter.
			object obj = destination != null ? destination.getReceiver(pipe, config.obtainDefaultSerializationProperties()) : new Sink(pipe);
			((Receiver)obj).setPipelineConfiguration(pipe);
			// The pipeline is attached to the output receiver before it is wrapped, so validator
			// and output share one pipeline configuration.
			return config.getDocumentValidator((Receiver)obj, systemId, options, null);
		}

		/// <summary>
		/// Walks the schema's declared parameters and asks the supplied set to convert the value
		/// bound to each name to that parameter's required type, using a fresh XPath context.
		/// Declared parameters with no supplied value give null and are left out, and supplied
		/// values whose names are not declared are never looked at.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 231, 102, 118, 123, 98, 45, 135, 100, 143, 98 })]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.trans.XPathException"
		})]
		[SignatureAttribute("(Lnet/sf/saxon/expr/instruct/GlobalParameterSet;Ljava/util/Collection<Lnet/sf/saxon/expr/instruct/GlobalParam;>;)Lnet/sf/saxon/type/ValidationParams;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual ValidationParams convertParams(GlobalParameterSet suppliedParams, java.util.Collection declaredParams)
		{
			ValidationParams validateParams = new ValidationParams();
			XPathContextMajor context = new Controller(processor.getUnderlyingConfiguration()).newXPathContext();
			java.util.Iterator iterator = declaredParams.iterator();
			while (iterator.hasNext())
			{
				GlobalParam param = (GlobalParam)iterator.next();
				GroundedValue val = suppliedParams.convertParameterValue(param.getVariableQName(), param.getRequiredType(), true, context);
				if (val != null)
					validateParams.put(param.getVariableQName(), val);
			}
			return validateParams;
		}

		/// <summary>
		/// Closes one per-document reporter and appends the report document it built to the shared
		/// list. The cast assumes the reporter writes to an XdmDestination, as validateMultiple
		/// arranges; an XPathException from endReporting is rethrown as SaxonApiException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			134,
			103,
			191,
			10,
			2,
			97,
			140
		})]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void reportResults(InvalidityReportGeneratorEE reporter, java.util.List completedReports)
		{
			try
			{
				reporter.endReporting();
				completedReports.add(((XdmDestination)reporter.getDestination()).getXdmNode());
			}
			catch (XPathException e)
			{
				SaxonApiException sae = new SaxonApiException(e);
				throw sae;
			}
		}

        /// <summary>
        /// Read by getReceiver and by each ValidationTask when validation starts.
        /// </summary>
        public override void setLax(bool lax)

        {
            this.lax = lax;
        }

		public override bool isLax()
        {
            return lax;
        }

        /// <summary>
        /// Replaces whatever handler is current, including a report generator set by
        /// setValidityReporting or a handler from setInvalidityHandler.
        /// </summary>
        [LineNumberTable(new byte[] { 59, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]

		public override void setErrorListener(ErrorListener listener)
		{
			invalidityHandler = new InvalidityHandlerWrappingErrorListener(listener);
		}

		/// <summary>
		/// Returns null whenever the current handler is not the listener wrapper, for example after
		/// setValidityReporting or setInvalidityHandler.
		/// </summary>
		[LineNumberTable(new byte[] { 73, 109, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]

		public override ErrorListener getErrorListener()
		{
			return invalidityHandler is InvalidityHandlerWrappingErrorListener ? ((InvalidityHandlerWrappingErrorListener)invalidityHandler).getErrorListener() : null;
		}

		/// <summary>
		/// Makes the configuration's report generator the handler and points it at the destination.
		/// The cast assumes the configuration creates the EE generator; validateMultiple later
		/// reads this destination to write its combined report.
		/// </summary>
		[LineNumberTable(new byte[] { 87, 118, 115 })]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setValidityReporting(Destination destination)
		{
			invalidityHandler = processor.getUnderlyingConfiguration().createValidityReporter();
			((InvalidityReportGeneratorEE)invalidityHandler).setDestination(destination);
		}

		public override InvalidityHandler getInvalidityHandler()
		{
			return invalidityHandler;
		}

        public override void setInvalidityHandler(InvalidityHandler handler)
        {
            invalidityHandler = handler;
        }

        /// <summary>
        /// Changing the flag drops the last statistics, so reportValidationStatistics writes
        /// nothing until getReceiver runs again with collection on.
        /// </summary>
        public override void setCollectStatistics(bool collect)
        {
            keepStatistics = collect;
            latestStatistics = null;
        }

        public override bool isCollectStatistics()
        {
            return keepStatistics;
        }

        /// <summary>
        /// Writes nothing when no statistics have been gathered. validateMultiple does not gather
        /// statistics.
        /// </summary>
        [LineNumberTable(new byte[] { 160, 82, 104, 148 })]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void reportValidationStatistics(Destination destination)
		{
			if (latestStatistics != null)
				latestStatistics.report(processor, destination);
		}

		public override void setUseXsiSchemaLocation(bool recognize)
        {
            useXsiSchemaLocation = recognize;
        }

        public override bool isUseXsiSchemaLocation()
        {
            return useXsiSchemaLocation;
        }

        /// <summary>
        /// validateMultiple refuses to run while a destination is set; close closes it and clears
        /// it.
        /// </summary>
        public override void setDestination(Destination destination)
        {
            this.destination = destination;
        }

        public override Destination getDestination()
        {
            return destination;
        }

        public override void setDocumentElementName(QName name)
        {
            documentElementName = name;
        }

        public override QName getDocumentElementName()
        {
            return documentElementName;
        }

        /// <summary>
        /// Resolves the type name against the configuration's schema types at once rather than at
        /// validation time. Because the field is assigned before the check, an unknown name also
        /// clears any type set earlier; the message gives the name in Clark form, {uri}local.
        /// </summary>
        [LineNumberTable(new byte[] { 160, 171, 108, 114, 104, 159, 11 })]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setDocumentElementTypeName(QName name)
		{
			Configuration config = processor.getUnderlyingConfiguration();
			documentElementType = config.getSchemaType(name.getStructuredQName());
			if (documentElementType == null)
			{
				string message = new java.lang.StringBuilder().append("Unknown type ").append(name.getClarkName()).toString();
				throw new SaxonApiException(message);
			}
		}

		[LineNumberTable(new byte[] { 160, 185, 104, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]

		public override QName getDocumentElementTypeName()
		{
			// Null both when no type was set and after a failed setDocumentElementTypeName.
			if (documentElementType == null)
				return null;
			return new QName(documentElementType.getStructuredQName());
		}

		protected internal override SchemaType getDocumentElementType()
		{
			return documentElementType;
		}

        public override void setExpandAttributeDefaults(bool expand)
        {
            expandAttributeDefaults = expand;
        }

        public override bool isExpandAttributeDefaults()
        {
            return expandAttributeDefaults;
        }

        /// <summary>
        /// The value is materialized here, so a lazily evaluated sequence is fully read when set. A
        /// null value stores null under the name. It reaches validation only if the schema declares
        /// a parameter of that name, and a failure is rethrown as the unchecked
        /// SaxonApiUncheckedException.
        /// </summary>
        [LineNumberTable(new byte[] { 160, 238, 191, 21, 2, 97, 140 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setParameter(QName name, XdmValue value)
		{
			try
			{
				GroundedValue val = value != null ? value.getUnderlyingValue().materialize() : null;
				suppliedParams.put(name.getStructuredQName(), val);
			}
			catch (XPathException e)
			{
				SaxonApiUncheckedException saue = new SaxonApiUncheckedException(e);
				throw saue;
			}
		}

		/// <summary>
		/// Returns the value as supplied, before any conversion to the declared type; null when
		/// nothing is stored.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 254, 114 })]
		[MethodImpl(MethodImplOptions.NoInlining)]

		public override XdmValue getParameter(QName name)
		{
			GroundedValue val = suppliedParams.get(name.getStructuredQName());
			return val != null ? XdmValue.wrap(val) : null;
		}

		/// <summary>
		/// Only validateMultiple reads this; there values below 1 become 1, and the count is forced
		/// to 1 when the multiple-schema-validation feature is off.
		/// </summary>
		public virtual void setThreadCount(int tc)
		{
			threadCount = tc;
		}

		/// <summary>
		/// Validates every source concurrently and waits up to 24 hours for all tasks. Validation
		/// errors that a task reports as XPathException do not fail the call; any other exception
		/// from a task, or a task that threw, becomes a SaxonApiException. When a destination was
		/// set through setValidityReporting, the per-document reports are merged under one
		/// validation-reports element written there.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161, 95, 121, 111, 167, 105, 135, 114, 104, 144,
			98, 108, 109, 177, 99, 99, 135, 127, 3, 107,
			135, 114, 110, 105, 159, 8, 223, 3, 2, 98,
			167, 240, 73, 116, 106, 133, 102, 131, 219, 226,
			61, 97, 103, 138, 100, 176, 159, 4, 110, 105,
			109, 255, 14, 69, 2, 98, 135, 133, 103, 102,
			148, 103, 104, 159, 4, 103, 127, 1, 127, 16,
			113, 98, 130, 103, 103, 187, 2, 98, 167
		})]
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[SignatureAttribute("(Ljava/lang/Iterable<Ljavax/xml/transform/Source;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
        public override void validateMultiple(java.lang.Iterable sources)
        {
            object config = processor.getUnderlyingConfiguration();
            if (config != null)
            {
                config = ByteCodeHelper.DynamicCast(config, getEnterpriseConfigurationClass());
            }

            // With the feature off the work runs on a single worker thread, whatever
            // setThreadCount gave.
            if (!getBooleanProperty(config, Feature.MULTIPLE_SCHEMA_VALIDATION))
            {
                threadCount = 1;
            }

            // Guards against a zero or negative count from setThreadCount.
            if (threadCount < 1)
            {
                threadCount = 1;
            }

            java.util.concurrent.ExecutorService executor = getMultithreadingFactory(config).makeExecutorService(threadCount);
            if (destination != null)
            {
                // Because a set destination is rejected, each task writes its validated output to
                // a Sink.
                throw new java.lang.IllegalStateException("Cannot validate multiple documents when destination is set externally");
            }

            Destination reportDestination = null;
            // Synchronized because ReportCompletionAction appends to this list from worker
            // threads.
            java.util.List reports = java.util.Collections.synchronizedList(new java.util.ArrayList());
            // Only a handler from setValidityReporting gives a place to write the combined report;
            // with any other handler, reports are still built per document but not written
            // anywhere.
            if (invalidityHandler is InvalidityReportGeneratorEE)
            {
                reportDestination = ((InvalidityReportGeneratorEE)invalidityHandler).getDestination();
            }

            InvalidityReportGenerator reportGenerator = null;
            SchemaValidatorImpl.ValidationCompletionAction action = null;
            java.util.concurrent.LinkedBlockingQueue futures = new java.util.concurrent.LinkedBlockingQueue();
            for (java.util.Iterator i = sources.iterator(); i.hasNext();)
            {
                var source = (javax.xml.transform.Source)i.next();
                // Each source gets its own report generator writing to its own XdmDestination, and
                // that generator, not invalidityHandler itself, is what the task receives. With no
                // handler, reportGenerator and action stay null.
                if (invalidityHandler != null)
                {
                    var reportDest = new net.sf.saxon.s9api.XdmDestination();
                    reportGenerator =
                        processor.getUnderlyingConfiguration().createValidityReporter();
                    ((InvalidityReportGeneratorEE)reportGenerator).setDestination(reportDest);
                    InvalidityReportGeneratorEE reportGeneratorEE = (InvalidityReportGeneratorEE)reportGenerator;
                    // A configuration XSD version of 11 is labelled "1.1"; any other value is
                    // labelled "1.0".
                    reportGeneratorEE.setXsdVersion(processor.getUnderlyingConfiguration().getXsdVersion() == 11 ? "1.1" : "1.0");
                    try
                    {
                        // A failure to start reporting is printed and the task is still submitted.
                        reportGeneratorEE.startReporting(source.getSystemId());
                    }
                    catch (XPathException xPathException)
                    {
                        xPathException.printStackTrace();
                    }

                    // Ties this generator to the shared list so its finished report is collected
                    // when the task ends.
                    action = new ReportCompletionAction(reportGeneratorEE, reports);
                }

                var task = new ValidationTask(this, source, reportGenerator, action);
                // Futures are kept in submission order, so outcomes are checked below in the order
                // the sources were supplied.
                futures.add(executor.submit((java.util.concurrent.Callable)task));
            }

            // shutdown stops new submissions; awaitTermination then blocks until every task ends
            // or the 24-hour limit passes.
            executor.shutdown();
            var taskCompleted = false;
            try
            {
                taskCompleted = executor.awaitTermination(24L,
                    java.util.concurrent.TimeUnit.HOURS);
            }
            catch (java.lang.InterruptedException)
            {
                // On interruption, running tasks are cancelled and the thread's interrupt flag is
                // restored; taskCompleted stays false, so the exception below is thrown.
                executor.shutdownNow();
                java.lang.Thread.currentThread().interrupt();
            }

            if (!taskCompleted)
            {
                throw new SaxonApiException(
                    "Some validation task(s) failed to complete within 24 hours");
            }

            for (java.util.Iterator i = futures.iterator(); i.hasNext();)
            {
                var future = (java.util.concurrent.Future)i.next();
                try
                {
                    var result = (Outcome)future.get();
                    var exception = result.getException();
                    // XPathException outcomes are not rethrown. The first future, in submission
                    // order, holding any other exception fails the whole call.
                    if (exception != null && !(exception is XPathException))
                    {
                        throw new SaxonApiException(exception);
                    }
                }
                catch (java.lang.InterruptedException e)
                {
                    e.printStackTrace();
                }
                catch (java.util.concurrent.ExecutionException e)
                {
                    throw new SaxonApiException(e);
                }
            }

            // The merged report has no source location, so every event written below uses the
            // unknown location.
            ExplicitLocation unknown = ExplicitLocation.UNKNOWN_LOCATION;
            if (reportDestination != null)
            {
                // The pipeline and serialization properties come from the helpers bound to the
                // enterprise configuration class.
                Receiver destination = reportDestination.getReceiver(makePipelineConfiguration(config),
                    obtainDefaultSerializationProperties(config));
                try
                {
                    destination.open();
                    destination.startDocument(0);
                    // The wrapper element is untyped and lives in the Saxon validation namespace.
                    destination.startElement(
                        new FingerprintedQName("", "http://saxon.sf.net/ns/validation", "validation-reports"),
                        net.sf.saxon.type.Untyped.getInstance(), unknown, 0);
                    destination.startContent();
                    for (java.util.Iterator i = reports.iterator(); i.hasNext();)
                    {
                        var report = (net.sf.saxon.s9api.XdmNode)i.next();
                        // Copies the children of each report document into the wrapper. The list
                        // is in the order in which tasks finished, not the order of the sources.
                        java.util.Iterator j = report.select(net.sf.saxon.s9api.streams.Steps.child()).asListOfNodes().iterator();
                        while (j.hasNext())
                        {
                            var reportElement = (net.sf.saxon.s9api.XdmNode)j.next();
                            reportElement.getUnderlyingNode().copy(destination, 0, unknown);
                        }
                    }

                    destination.endElement();
                    destination.endDocument();
                    destination.close();
                }
                catch (XPathException xe)
                {
                    throw new SaxonApiException(xe);
                }
            }
        }

		/// <summary>
		/// Labels the XSD version on a report generator, starts reporting under the source's system
		/// id, and streams the source through the validator chain. getReceiver runs before the try,
		/// so its failure leaves reporting unstarted. endReporting always runs in the finally block
		/// and its errors are ignored; an XPathException while sending becomes a SaxonApiException.
		/// </summary>
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[LineNumberTable(new byte[]
		{
			161,
			208,
			108,
			142,
			109,
			159,
			7,
			113,
			223,
			0,
			136,
			183,
			2,
			129,
			230,
			59,
			139,
			183,
			2,
			129,
			228,
			56,
			98,
			141,
			136,
			183,
			2,
			129,
			161
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void validate(javax.xml.transform.Source source)
		{
			Configuration config = processor.getUnderlyingConfiguration();
			Receiver receiver = getReceiver(config, source.getSystemId());
			try
			{
				if (invalidityHandler is InvalidityReportGenerator)
					((InvalidityReportGenerator)invalidityHandler).setXsdVersion(config.getXsdVersion() == 11 ? "1.1" : "1.0");
				if (invalidityHandler != null)
					invalidityHandler.startReporting(source.getSystemId());
				Sender.send(source, receiver, receiver.getPipelineConfiguration().getParseOptions());
			}
			catch (XPathException e)
			{
				SaxonApiException sae = new SaxonApiException(e);
				throw sae;
			}
			finally
			{
				if (invalidityHandler != null)
				{
					try
					{
						invalidityHandler.endReporting();
					}
					catch (XPathException)
					{
					}
				}
			}
		}

		/// <summary>
		/// Closes the destination and clears it, so later validations write to a Sink until a new
		/// destination is set.
		/// </summary>
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[LineNumberTable(new byte[]
		{
			162,
			47,
			104,
			107,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]

		public override void close()
		{
			if (destination != null)
			{
				destination.close();
				destination = null;
			}
		}

		/// <summary>
		/// Lets the validator itself act as an output destination; the serialization properties are
		/// ignored and the document validator gets a null system id.
		/// </summary>
		[ThrowsAttribute(new string[]
		{
			"net.sf.saxon.s9api.SaxonApiException"
		})]
		[LineNumberTable(625)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Receiver getReceiver(PipelineConfiguration pipe, SerializationProperties @params)
		{
			return getReceiver(pipe.getConfiguration(), (string)null);
		}

        /// <summary>
        /// Validates one document on a worker thread. It reads the outer validator's fields when
        /// call runs, not when the task is built, so settings changed while tasks are queued affect
        /// tasks that have not started yet.
        /// </summary>
        [Signature("Ljava/lang/Object;Ljava/util/concurrent/Callable<Lcom/weldelia/ee/trans/Outcome<Ljava/lang/Boolean;>;>;")]
        internal class ValidationTask : java.lang.Object, java.util.concurrent.Callable
        {
            private javax.xml.transform.Source source;

            private ValidationCompletionAction action;
            private InvalidityHandler handler;

            [ModifiersAttribute(Modifiers.Final | Modifiers.Synthetic)]
            internal SchemaValidatorImpl outer;

            [LineNumberTable(new byte[]
            {
                161,
                15,
                239,
                61,
                103,
                167,
                103,
                103,
                104
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ValidationTask(SchemaValidatorImpl outer, javax.xml.transform.Source source, InvalidityHandler handler, ValidationCompletionAction action)
            {
                this.outer = outer;
                this.action = null;
                this.handler = null;
                this.source = source;
                this.handler = handler;
                this.action = action;
            }

            /// <summary>
            /// Builds options like getReceiver, but on a new ParseOptions instead of the
            /// pipeline's, with no top-level package or statistics recipient, and with this task's
            /// handler. XPathException and SaxonApiException are returned inside the Outcome; any
            /// other exception propagates, and the future turns it into an ExecutionException. The
            /// completion action runs in the finally block, so a report is collected whether the
            /// document passed or failed.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                161,
                28,
                177,
                103,
                108,
                103,
                113,
                136,
                134,
                103,
                127,
                3,
                172,
                103,
                113,
                119,
                107,
                113,
                109,
                103,
                63,
                16,
                197,
                127,
                10,
                159,
                0,
                255,
                23,
                70,
                255,
                7,
                69,
                104,
                54,
                104,
                241,
                59,
                130,
                141,
                104,
                46,
                2,
                227,
                71
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [ThrowsAttribute(new string[]
            {
                "java.lang.Exception"
            })]
            [SignatureAttribute("()Lcom/weldelia/ee/trans/Outcome<Ljava/lang/Boolean;>;")]
            public virtual Outcome call()
            {
                Configuration config = outer.processor.getUnderlyingConfiguration();
                try
                {
                    Controller controller = new Controller(config);
                    controller.getExecutable().setSchemaAware(true);
                    PipelineConfiguration pipe = controller.makePipelineConfiguration();
                    pipe.setUseXsiSchemaLocation(outer.useXsiSchemaLocation);
                    pipe.setHostLanguage(net.sf.saxon.Configuration.XML_SCHEMA);
                    ParseOptions options = new ParseOptions();
                    options.setCheckEntityReferences(true);
                    // Each task converts the parameters itself, each time with its own XPath
                    // context.
                    options.setValidationParams(outer.convertParams(outer.suppliedParams, config.getDeclaredSchemaParameters()));
                    options.setInvalidityHandler(handler);
                    options.setCheckEntityReferences(true);
                    options.setExpandAttributeDefaults(outer.expandAttributeDefaults);
                    options.setSchemaValidationMode(outer.lax ? 2 : 1);
                    options.setSpaceStrippingRule(NoElementsSpaceStrippingRule.getInstance());
                    options.setTopLevelType(outer.documentElementType);
                    if (outer.documentElementName != null)
                    {
                        options.setTopLevelElement(
                            new StructuredQName(outer.documentElementName.getPrefix(),
                            outer.documentElementName.getNamespaceURI(), outer.documentElementName.getLocalName()));
                    }

                    // validateMultiple rejects a set destination, so tasks started from there take
                    // the Sink branch.
                    object obj = outer.destination != null ? outer.destination.getReceiver(pipe, (SerializationProperties)null) : new Sink(pipe);
                    ((Receiver)obj).setPipelineConfiguration(pipe);
                    Receiver receiver = config.getDocumentValidator((Receiver)obj, source.getSystemId(), options, (Location)null);
                    Sender.send(source, receiver, options);
                }
                catch (XPathException e)
                {
                    return new Outcome(e);
                }
                catch (SaxonApiException sae)
                {
                    return new Outcome(sae);
                }
                finally
                {
                    if (action != null)
                    {
                        action.finish();
                    }
                }

                // Reached only when sending finished without an exception.
                return new Outcome(java.lang.Boolean.valueOf(true));
            }

            /// <summary>
            /// Satisfies the untyped Callable interface by forwarding to the typed call.
            /// </summary>
            object java.util.concurrent.Callable.call()
            {
                return call();
            }
        }

        /// <summary>
        /// Hook that ValidationTask runs after each document, whether it passed or failed.
        /// </summary>
        internal interface ValidationCompletionAction
        {
            [ThrowsAttribute(new string[]
            {
                "net.sf.saxon.s9api.SaxonApiException"
            })]
            void finish();
        }

        /// <summary>
        /// Supplies the caller identity that the dynamic class and member lookups below need.
        /// </summary>
        private sealed class LocalCallerID : ikvm.@internal.CallerID
        {
            internal LocalCallerID()
            {
            }
        }

        /// <summary>
        /// Ends one document's report and appends it to the list shared across tasks, through
        /// reportResults.
        /// </summary>
        private sealed class ReportCompletionAction : ValidationCompletionAction
        {
            private readonly InvalidityReportGeneratorEE reporter;

            private readonly java.util.List completedReports;

            internal ReportCompletionAction(InvalidityReportGeneratorEE reporter, java.util.List completedReports)
            {
                this.reporter = reporter;
                this.completedReports = completedReports;
            }

            public void finish()
            {
                SchemaValidatorImpl.reportResults(reporter, completedReports);
            }
        }



        private Processor processor;

        private bool lax;

        /// <summary>
        /// Null means no reporting. setErrorListener, setValidityReporting and setInvalidityHandler
        /// each replace it.
        /// </summary>
        private InvalidityHandler invalidityHandler;

        private Destination destination;

        private QName documentElementName;

        /// <summary>
        /// Set only by setDocumentElementTypeName, which clears it when the name is unknown.
        /// </summary>
        private SchemaType documentElementType;

        private bool expandAttributeDefaults;

        private bool useXsiSchemaLocation;

        private bool keepStatistics;

        /// <summary>
        /// Replaced by getReceiver when collection is on, and cleared by setCollectStatistics.
        /// </summary>
        private ValidationStatistics latestStatistics;

        /// <summary>
        /// Raw values by name; convertParams converts them against the schema's declarations on
        /// each validation.
        /// </summary>
        private GlobalParameterSet suppliedParams;

        /// <summary>
        /// Read only by validateMultiple, which may overwrite it with 1.
        /// </summary>
        private int threadCount;

        internal static java.lang.Class enterpriseConfigurationClass;

        private static ikvm.@internal.CallerID callerID;

        /// <summary>
        /// Each handle stays null until its helper method is first called, then is reused for every
        /// later call.
        /// </summary>
        internal static MH<object, Feature, bool> getBooleanPropertyHandle;

        internal static MH<object, MultithreadingFactory> getMultithreadingFactoryHandle;

        internal static MH<object, PipelineConfiguration> makePipelineConfigurationHandle;
        internal static MH<object, SerializationProperties> obtainDefaultSerializationPropertiesHandle;
        internal static MH<object, com.weldelia.ee.schema.PreparedSchema> getSuperSchemaHandle;

        /// <summary>
        /// Resolves the enterprise configuration class by name on first use and caches it in the
        /// static field.
        /// </summary>
        internal static java.lang.Class getEnterpriseConfigurationClass()
        {
            if (enterpriseConfigurationClass == null)
                enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerID());
            return enterpriseConfigurationClass;
        }

        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null)
                callerID = new SchemaValidatorImpl.LocalCallerID();
            return callerID;
        }

        /// <summary>
        /// Binds getBooleanProperty on first use and invokes it on the given object, which must be
        /// an instance of the enterprise configuration class.
        /// </summary>
        internal static bool getBooleanProperty(object dynamicTypeHint, Feature name)
        {
            if (getBooleanPropertyHandle == null)
                getBooleanPropertyHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, Feature, bool>>(
                    5,
                    "com.weldelia.config.EnterpriseConfiguration",
                    "getBooleanProperty",
                    "(Lnet.sf.saxon.lib.Feature;)Z",
                    getCallerID());
            return getBooleanPropertyHandle.Invoke(dynamicTypeHint, name);
        }

        /// <summary>
        /// Returns the factory that validateMultiple uses to create its executor with the chosen
        /// thread count.
        /// </summary>
        internal static MultithreadingFactory getMultithreadingFactory(object dynamicTypeHint)
        {
            if (getMultithreadingFactoryHandle == null)
                getMultithreadingFactoryHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, MultithreadingFactory>>(
                    5,
                    "com.weldelia.config.EnterpriseConfiguration",
                    "getMultithreadingFactory",
                    "()Lcom.weldelia.ee.config.MultithreadingFactory;",
                    getCallerID());
            return getMultithreadingFactoryHandle.Invoke(dynamicTypeHint);
        }

        /// <summary>
        /// Provides the pipeline used to build the receiver for the merged validation report.
        /// </summary>
        internal static PipelineConfiguration makePipelineConfiguration(object dynamicTypeHint)
        {
            if (makePipelineConfigurationHandle == null)
                makePipelineConfigurationHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, PipelineConfiguration>>(
                    5,
                    "com.weldelia.config.EnterpriseConfiguration",
                    "makePipelineConfiguration",
                    "()Lnet.sf.saxon.event.PipelineConfiguration;",
                    getCallerID());
            return makePipelineConfigurationHandle.Invoke(dynamicTypeHint);
        }

        /// <summary>
        /// Provides the serialization properties for the merged validation report's destination.
        /// </summary>
        internal static SerializationProperties obtainDefaultSerializationProperties(object dynamicTypeHint)
        {
            if (obtainDefaultSerializationPropertiesHandle == null)
                obtainDefaultSerializationPropertiesHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, SerializationProperties>>(
                    5,
                    "com.weldelia.config.EnterpriseConfiguration",
                    "obtainDefaultSerializationProperties",
                    "()Lnet.sf.saxon.serialize.SerializationProperties;",
                    getCallerID());
            return obtainDefaultSerializationPropertiesHandle.Invoke(dynamicTypeHint);
        }


        /// <summary>
        /// getReceiver uses the returned schema only to copy its local licence id into the
        /// top-level package.
        /// </summary>
        internal static com.weldelia.ee.schema.PreparedSchema getSuperSchema(object dynamicTypeHint)
        {
            if (getSuperSchemaHandle == null)
                getSuperSchemaHandle = ByteCodeHelper
                    .DynamicBinderMemberLookup<
                        MH<object, com.weldelia.ee.schema.PreparedSchema>
                    >(
                        5,
                        "com.weldelia.config.EnterpriseConfiguration",
                        "getSuperSchema",
                        "()Lcom.weldelia.ee.schema.PreparedSchema;",
                        getCallerID());
            return getSuperSchemaHandle.Invoke(dynamicTypeHint);
        }
    }
}
