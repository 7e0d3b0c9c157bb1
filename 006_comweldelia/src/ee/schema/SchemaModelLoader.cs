/*
 * Rebuilds a compiled XML Schema component model from an SCM document, streamed as Saxon receiver
 * events, into a PreparedSchema. Each element is handled by an SCMNodeHandler kept on a stack:
 * startElement asks the handler on top for a child handler, startContent passes it the collected
 * attributes, and endElement pops it. Handlers build schema components and register them in a map
 * by their generated id. References by id that may point forward are recorded as Fixup objects or
 * PendingEdge records, and load resolves them only after the whole document has been read. After
 * that, load fixes up substitution groups and then elaborates every component with a schema
 * compiler.
 */
using System;

using com.weldelia.config;
using com.weldelia.ee.schema.fsa;
using com.weldelia.ee.schema.sdoc;
using java.util;
using javax.xml.transform;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.sxpath;
using net.sf.saxon.trans;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;
using net.sf.saxon.value;

using CustomizedXPath = com.weldelia.ee.schema.sdoc.XSDAssert.CustomizedXPath;
using MachineEdge = com.weldelia.ee.schema.fsa.Edge;

namespace com.weldelia.ee.schema
{
	public class SchemaModelLoader : ProxyReceiver
	{
		/// <summary>
		/// The enterprise configuration passed to the constructor; handlers use it to build
		/// components and to reach the name pool.
		/// </summary>
		private readonly EnterpriseConfiguration config;

		/// <summary>
		/// The schema being filled in; load returns it. Handlers add global declarations, named and
		/// anonymous types, groups and notations to it as they meet them.
		/// </summary>
		private readonly PreparedSchema schema;

		/// <summary>
		/// Created afresh in load before parsing starts, so handlers that call it, such as
		/// FacetHandler, only work during load.
		/// </summary>
		private SchemaCompiler compiler;

		/// <summary>
		/// Maps each component's generated "id" attribute to the component built for it.
		/// Fixup.apply, makeTypeReference and edge resolution look targets up here. A duplicate id
		/// overwrites the earlier entry.
		/// </summary>
		private readonly HashMap components;

		/// <summary>
		/// Model groups that have no id and so never enter components; load still elaborates them
		/// after the named ones.
		/// </summary>
		private readonly HashSet anonComponents;

		/// <summary>
		/// Deferred references, applied in document order once parsing is complete, so a component
		/// may refer to one defined later in the file.
		/// </summary>
		private readonly List fixups;

		/// <summary>
		/// One handler for each open element. The bottom entry is always the SchemaHandler pushed
		/// for the document element.
		/// </summary>
		private readonly Stack handlerStack;

		/// <summary>
		/// Set in load to the NamespaceReducer in the pipeline, so it reflects the namespaces in
		/// scope at the element being handled. Handlers wrap it in SavedNamespaceContext to keep a
		/// snapshot.
		/// </summary>
		private NamespaceResolver namespaceResolver;

		/// <summary>
		/// Name of the element whose start tag is open; startElement sets it and startContent reads
		/// it.
		/// </summary>
		private NodeName elementName;

		/// <summary>
		/// Reused for every element: cleared in startElement, filled by attribute events, then
		/// handed to processElementStart in startContent.
		/// </summary>
		private readonly AttributeCollectionImpl attributes;

		/// <summary>
		/// Finite state machine edges whose term id and target state are resolved only after
		/// parsing, because a term may be defined later and a target state may not exist yet.
		/// </summary>
		private readonly List pendingEdges;

		/// <summary>
		/// Value of the root's "dmk" attribute, or null. When set, load rejects any document whose
		/// checksum is not correct.
		/// </summary>
		private string dmk;

		/// <summary>
		/// Property codes that select the branch in Fixup.apply. They are grouped by tens according
		/// to the kind of component that holds the reference.
		/// </summary>
		private const int FIXUP_ELEMENT_TYPE = 1;

		private const int FIXUP_ELEMENT_SUBSTITUTION_GROUP = 2;

		private const int FIXUP_ATTRIBUTE_TYPE = 11;

		private const int FIXUP_ALTERNATIVE_TYPE = 12;

		private const int FIXUP_COMPLEX_TYPE_BASE_TYPE = 21;

		private const int FIXUP_COMPLEX_TYPE_SIMPLE_TYPE = 22;

		private const int FIXUP_COMPLEX_TYPE_OPEN_CONTENT_SUFFIX = 23;

		private const int FIXUP_COMPLEX_TYPE_OPEN_CONTENT_INTERLEAVE = 24;

		private const int FIXUP_SIMPLE_TYPE_ITEM_TYPE = 31;

		private const int FIXUP_SIMPLE_TYPE_MEMBER_TYPE = 32;

		private const int FIXUP_SIMPLE_TYPE_BASE_TYPE = 33;

		private const int FIXUP_ATTRIBUTE_USE_DECLARATION = 41;

		private const int FIXUP_ATTRIBUTE_WILDCARD_REF = 42;

		private const int FIXUP_ELEMENT_PARTICLE_REF = 51;

		private const int FIXUP_ELEMENT_WILDCARD_REF = 52;

		private const int FIXUP_MODEL_GROUP_PARTICLE_REF = 61;

		private const int FIXUP_KEYREF_KEY = 62;

		private const int FIXUP_IDENTITY_CONSTRAINT_REF = 63;

		/// <summary>
		/// Resolves a type reference written as either "#localName", a built-in type looked up by
		/// local name, or the id of a type defined in the document. For example "#string" goes to
		/// BuiltInType, while "t12" is looked up in components. The target is set directly, so no
		/// name lookup is needed later. An id that is not in components gives a null lookup, and
		/// the getFingerprint call then fails.
		/// </summary>
		private TypeReference makeTypeReference(string typeName)
		{
			if (typeName.StartsWith("#", StringComparison.Ordinal)) {
				SchemaType schemaTypeByLocalName = BuiltInType.getSchemaTypeByLocalName(typeName.Substring(1));
				int fingerprint = schemaTypeByLocalName.getFingerprint();
				SourceLocator sourceLocator = null;
				TypeReference typeReference = new TypeReference(fingerprint, this.config, sourceLocator);
				typeReference.setTarget(schemaTypeByLocalName);
				return typeReference;
			}
			SchemaType t = (SchemaType)this.components.get(typeName);
			int fingerprint2 = t.getFingerprint();
			SourceLocator sourceLocator2 = null;
			TypeReference typeReference2 = new TypeReference(fingerprint2, this.config, sourceLocator2);
			typeReference2.setTarget(t);
			return typeReference2;
		}

		/// <summary>
		/// Accepts only the exact forms "1" and "true" after trimming, so " true " gives true while
		/// "TRUE", "0" and null give false.
		/// </summary>
		private static bool toBoolean(string attrValue)
		{
			bool result;
			if (attrValue == null) {
				result = false;
			} else {
				attrValue = attrValue.Trim();
				result = attrValue == "1" || attrValue == "true";
			}
			return result;
		}

		/// <summary>
		/// Events are passed on to a Sink, so nothing reaches a downstream receiver; this class
		/// uses the events only to build the schema.
		/// </summary>
		public SchemaModelLoader(Configuration config) : base(new Sink(config.makePipelineConfiguration()))
		{
			this.components = new HashMap(100);
			this.anonComponents = new HashSet(100);
			this.fixups = new ArrayList();
			this.handlerStack = new Stack();
			this.pendingEdges = new ArrayList();
			this.dmk = null;
			// Sets the schema validation mode on this receiver's own pipeline before any event
			// arrives.
			this.getPipelineConfiguration().getParseOptions().setSchemaValidationMode(4);
			this.config = (EnterpriseConfiguration)config;
			// A fresh PreparedSchema is made for each loader, so one instance serves a single
			// load.
			this.schema = new PreparedSchema((EnterpriseConfiguration)config);
			this.attributes = new AttributeCollectionImpl(config);
		}

		/// <summary>
		/// Parses the source through a checksum filter and a namespace reducer into this receiver,
		/// which builds the components. It then resolves deferred references, wires up state
		/// machine edges, fixes up substitution groups and elaborates all components. Any
		/// SchemaException during resolution is wrapped in an XPathException.
		/// </summary>
		public virtual PreparedSchema load(Source source)
		{
			PipelineConfiguration pipelineConfiguration = this.config.makePipelineConfiguration();
			pipelineConfiguration.getParseOptions().setSchemaValidationMode(4);
			pipelineConfiguration.setHostLanguage(Configuration.XML_SCHEMA);
			// The reducer sits between the checksum filter and this receiver, and it also serves
			// as the namespace resolver that handlers read during their callbacks.
			NamespaceReducer namespaceReducer = new NamespaceReducer(this);
			this.namespaceResolver = namespaceReducer;
			// The compiler has to exist before parsing, because handlers such as FacetHandler pass
			// it to Facet.makeFacet.
			this.compiler = this.config.newSchemaCompiler();
			CheckSumFilter checkSumFilter = new CheckSumFilter(namespaceReducer);
			checkSumFilter.setCheckExistingChecksum(true);
			// Drives the whole parse. Every handler callback runs inside this call, filling
			// components, fixups and pendingEdges.
			Sender.send(source, checkSumFilter, null);
			if (!checkSumFilter.isChecksumCorrect()) {
				// A wrong checksum is tolerated only when no checksum was found and the root had
				// no "dmk" attribute. In every other case a wrong checksum ends the load.
				if (checkSumFilter.isChecksumFound() || this.dmk != null) {
					throw new XPathException("Invalid checksum in compiled schema file");
				}
			}
			try {
				// Fixups run first, in the order they were recorded, so every type, particle and
				// wildcard target is in place before edges and elaboration use them.
				Iterator iterator = this.fixups.iterator();
				while (iterator.hasNext()) {
					SchemaModelLoader.Fixup fixup = (SchemaModelLoader.Fixup)iterator.next();
					fixup.apply();
				}
				Iterator iterator2 = this.pendingEdges.iterator();
				while (iterator2.hasNext()) {
					SchemaModelLoader.PendingEdge pendingEdge = (SchemaModelLoader.PendingEdge)iterator2.next();
					DeterminizedState determinizedState = (DeterminizedState)pendingEdge.machine.getState(pendingEdge.fromState);
					DeterminizedState determinizedState2 = (DeterminizedState)pendingEdge.machine.getState(pendingEdge.toState);
					// The "##afterMax" sentinel comes from a state's "afterMax" attribute. It
					// becomes the state's max transition, taken once its occurrence limit is
					// reached, and carries no term id.
					if (pendingEdge.termId == "##afterMax") {
						MachineEdge.MaxOccursTerm instance = MachineEdge.MaxOccursTerm.getInstance();
						MachineEdge machineEdge = new MachineEdge();
						machineEdge.setTerm(instance);
						machineEdge.setTargetState(determinizedState2);
						determinizedState.setMaxTransition(machineEdge);
					} else {
						// For any other edge, termId is the id of a term component. A missing id
						// fails with a SchemaException naming it, before any transition is added
						// for that edge.
						Term term = (Term)this.components.get(pendingEdge.termId);
						if (term == null) {
							throw new SchemaException("Unresolved reference to term " + pendingEdge.termId);
						}
						MachineEdge machineEdge = new MachineEdge();
						machineEdge.setTargetState(determinizedState2);
						machineEdge.setTerm(term);
						// Element declarations become specific transitions; every other term is
						// added as a wildcard transition.
						if (term is ElementDecl) {
							determinizedState.addSpecificTransition(machineEdge, this.compiler);
						} else {
							determinizedState.addWildcardTransition(this.compiler, machineEdge);
						}
					}
				}
				// The compiler only gets the schema now, after all components are linked, and
				// before substitution groups and elaboration use it.
				this.compiler.setPreparedSchema(this.schema);
				Iterator iterator3 = this.components.values().iterator();
				while (iterator3.hasNext()) {
					SchemaComponent schemaComponent = (SchemaComponent)iterator3.next();
					// Only global element declarations fix up their substitution groups, and they
					// do so before any component is elaborated.
					if (schemaComponent is ElementDecl && ((ElementDecl)schemaComponent).isGlobal()) {
						((ElementDecl)schemaComponent).fixupSubstitutionGroup(this.compiler);
					}
				}
				// Named components in components are elaborated first and the anonymous model
				// groups after them. Both passes need the fixups and edges applied above.
				Iterator iterator4 = this.components.values().iterator();
				while (iterator4.hasNext()) {
					SchemaComponent schemaComponent2 = (SchemaComponent)iterator4.next();
					if (schemaComponent2 is UserSchemaComponent) {
						((UserSchemaComponent)schemaComponent2).elaborate(this.compiler);
					}
				}
				Iterator iterator5 = this.anonComponents.iterator();
				while (iterator5.hasNext()) {
					SchemaComponent schemaComponent3 = (SchemaComponent)iterator5.next();
					if (schemaComponent3 is UserSchemaComponent) {
						((UserSchemaComponent)schemaComponent3).elaborate(this.compiler);
					}
				}
			}
			catch (SchemaException ex)
			{
				throw new XPathException(ex);
			}
			return this.schema;
		}

		/// <summary>
		/// Chooses the handler for the new element. An empty stack means this is the document
		/// element and always gets a SchemaHandler, whatever its name. Otherwise the parent handler
		/// decides, and a null answer means the element is not allowed there and aborts the parse.
		/// Attributes are cleared here and collected by attribute events until startContent.
		/// </summary>
		public override void startElement(NodeName nameCode, SchemaType typeCode, Location location, int properties)
		{
			this.elementName = nameCode;
			this.attributes.clear();
			if (((Vector)this.handlerStack).isEmpty()) {
				this.handlerStack.push(new SchemaModelLoader.SchemaHandler(this));
			} else {
				SchemaModelLoader.SCMNodeHandler sCMNodeHandler = ((SchemaModelLoader.SCMNodeHandler)this.handlerStack.peek()).handleChildElement(this.elementName.getLocalPart());
				if (sCMNodeHandler == null) {
					string message = "No handler defined for element " + this.elementName.getLocalPart() + " in " + java.lang.Object.instancehelper_getClass(this.handlerStack.peek()).getName();
					throw new XPathException(message);
				}
				this.handlerStack.push(sCMNodeHandler);
			}
		}

		/// <summary>
		/// Runs once all attributes of the current element have arrived. This ordering means a
		/// handler's processElementStart always completes before any of its children are asked for,
		/// so fields it sets, such as the component being built, exist when its handleChildElement
		/// runs.
		/// </summary>
		public override void startContent()
		{
			try {
				((SchemaModelLoader.SCMNodeHandler)this.handlerStack.peek()).processElementStart(this.elementName.getLocalPart(), this.attributes);
			} catch (SchemaException ex) {
				throw new XPathException(ex);
			}
		}

		/// <summary>
		/// Only collects the attribute; it is consumed when startContent passes the collection to
		/// the handler.
		/// </summary>
		public override void attribute(NodeName nameCode, SimpleType typeCode, java.lang.CharSequence value, Location locationId, int properties)
		{
			this.attributes.addAttribute(nameCode, typeCode, value.toString(), locationId, properties);
		}

		public override void characters(java.lang.CharSequence chars, Location locationId, int properties)
		{
			// Whitespace between elements is allowed; any other text ends the parse.
			if (!Whitespace.isWhite(chars)) {
				throw new XPathException("Character content not allowed in SCM document");
			}
		}

		/// <summary>
		/// Pops the handler of the closing element and lets it finish, for example
		/// ValueConstraintHandler building its value from the items it collected.
		/// </summary>
		public override void endElement()
		{
			SchemaModelLoader.SCMNodeHandler sCMNodeHandler = (SchemaModelLoader.SCMNodeHandler)this.handlerStack.pop();
			sCMNodeHandler.processElementEnd();
		}

		/// <summary>
		/// Turns a whitespace-separated final or block list into a bit set: restriction 1,
		/// extension 2, union 4, list 8, substitution 16. A null value gives 0, and "#all" gives
		/// the whole allowed mask. For example, "restriction extension" with allowed 3 gives 3,
		/// while "list" with allowed 3 gives 8 &amp; ~3 = 8, which is non-zero, so a
		/// SchemaException is thrown. Unknown tokens throw too.
		/// </summary>
		public virtual int parseFinalOrBlock(string attrName, string finalValue, int allowed)
		{
			if (finalValue == null) {
				return 0;
			}
			if (Whitespace.trim(java.lang.CharSequence.Cast(finalValue)) == "#all") {
				return allowed;
			}
			int result = 0;
			StringTokenizer stringTokenizer = new StringTokenizer(finalValue, " \t\n\r", false);
			while (stringTokenizer.hasMoreTokens()) {
				string token = stringTokenizer.nextToken();
				int code;
				switch (token)
				{
					case "union":
						code = 4;
						break;
					case "list":
						code = 8;
						break;
					case "restriction":
						code = 1;
						break;
					case "extension":
						code = 2;
						break;
					case "substitution":
						code = 16;
						break;
					default:
						throw new SchemaException("Invalid " + Err.wrap(java.lang.CharSequence.Cast(attrName), 2) + " value " + Err.wrap(java.lang.CharSequence.Cast(token), 4));
				}
				if ((code & ~allowed) != 0) {
					throw new SchemaException("The " + Err.wrap(java.lang.CharSequence.Cast(attrName), 2) + " value " + Err.wrap(java.lang.CharSequence.Cast(token), 4) + " is not allowed here");
				}
				result |= code;
			}
			return result;
		}

		/// <summary>
		/// Builds a type alternative from its test expression and attaches it to the element
		/// declaration it was created for. It has no children.
		/// </summary>
		public class AlternativeTypeHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly ElementDecl elementDecl;

			internal SchemaModelLoader me;

			public AlternativeTypeHandler(SchemaModelLoader loader, ElementDecl decl)
			{
				this.me = loader;
				this.elementDecl = decl;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// Compiles the "test" XPath with the base URI and default element namespace from the
			/// attributes, against the namespaces in scope at this element. A compile error becomes
			/// a SchemaException. The alternative stores a SavedNamespaceContext snapshot of those
			/// namespaces. A "#" type resolves straight to the XSD namespace by fingerprint, and
			/// any other value is deferred as a fixup. Since value4 is used without a null check,
			/// the "type" attribute must be present.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "test");
				string value2 = attributes.getValue("http://www.w3.org/XML/1998/namespace", "base");
				string value3 = attributes.getValue("", "defaultNamespace");
				string value4 = attributes.getValue("", "type");
				XPathEvaluator xPathEvaluator = new XPathEvaluator(this.me.config);
				IndependentContext independentContext = (IndependentContext)xPathEvaluator.getStaticContext();
				independentContext.setNamespaceResolver(this.me.namespaceResolver);
				independentContext.setDefaultElementNamespace(value3);
				independentContext.setBaseURI(value2);
				XPathExpression expression;
				try {
					expression = xPathEvaluator.createExpression(value);
				} catch (XPathException ex) {
					throw new SchemaException(ex);
				}
				TypeAlternative typeAlternative = new TypeAlternative(this.me.config, expression, value);
				typeAlternative.setBaseURI(value2);
				typeAlternative.setDefaultElementNamespace(value3);
				typeAlternative.setNamespaceContext(new SavedNamespaceContext(this.me.namespaceResolver));
				typeAlternative.setParameters(new HashMap());
				if (value4.StartsWith("#", StringComparison.Ordinal)) {
					int fingerprint = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value4.Substring(1));
					SourceLocator sourceLocator = null;
					typeAlternative.setTypeReference(new TypeReference(fingerprint, this.me.config, sourceLocator));
				} else {
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, typeAlternative, value4, FIXUP_ALTERNATIVE_TYPE));
				}
				this.elementDecl.addTypeAlternative(typeAlternative);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Compiles an assertion and adds it to whatever owns it: a complex type, a simple type (as
		/// an assertion facet) or a preprocess facet.
		/// </summary>
		internal class AssertionHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly object container;

			internal SchemaModelLoader me;

			public AssertionHandler(SchemaModelLoader loader, object container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// Complex types use the CustomizedXPath evaluator and all other containers use a plain
			/// XPathEvaluator. The static context is schema-aware and takes the schema's local
			/// license id, so it must be set after SchemaHandler has run.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "test");
				string value2 = attributes.getValue("http://www.w3.org/XML/1998/namespace", "base");
				string value3 = attributes.getValue("", "defaultNamespace");
				XPathEvaluator xPathEvaluator;
				if (this.container is UserComplexType) {
					xPathEvaluator = new CustomizedXPath(this.me.config);
				} else {
					xPathEvaluator = new XPathEvaluator(this.me.config);
				}
				IndependentContext independentContext = (IndependentContext)xPathEvaluator.getStaticContext();
				independentContext.setNamespaceResolver(new SavedNamespaceContext(this.me.namespaceResolver));
				independentContext.setBaseURI(value2);
				independentContext.setDefaultElementNamespace(value3);
				independentContext.getPackageData().setLocalLicenseId(this.me.schema.getLocalLicenseId());
				independentContext.setSchemaAware(true);
				// $value is declared for simple types, simple-content complex types and preprocess
				// facets, and also whenever the test text contains "$value". The check is a plain
				// substring test, so "$values" also triggers it.
				bool flag = this.container is UserSimpleType || (this.container is UserComplexType && ((UserComplexType)this.container).isSimpleContent());
				XPathVariable xPathVariable = null;
				if (flag || this.container is PreprocessFacet || value.Contains("$value")) {
					xPathVariable = independentContext.declareVariable("", "value");
				}
				XPathExpression expression;
				try {
					expression = xPathEvaluator.createExpression(value);
				} catch (XPathException ex) {
					throw new SchemaException(ex);
				}
				Assertion assertion = new Assertion(this.me.config, expression, xPathVariable, new HashMap(), value);
				assertion.setStaticContext(independentContext);
				// A container of any other kind receives nothing, so the compiled assertion is
				// dropped without an error.
				if (this.container is UserComplexType) {
					((UserComplexType)this.container).addAssertion(assertion);
				} else if (this.container is UserSimpleType) {
					UserSimpleType userSimpleType = (UserSimpleType)this.container;
					AssertionFacet assertionFacet = new AssertionFacet(assertion);
					userSimpleType.addFacet(assertionFacet);
				} else if (this.container is PreprocessFacet) {
					PreprocessFacet preprocessFacet = (PreprocessFacet)this.container;
					// A preprocess facet takes two assertions in document order: the first becomes
					// its action and the second its reverse action.
					if (preprocessFacet.getAction() == null) {
						preprocessFacet.setAction(assertion);
					} else {
						preprocessFacet.setReverseAction(assertion);
					}
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an attribute group. Its uses and wildcard are added by child handlers, which are
		/// handed the group built in the constructor.
		/// </summary>
		internal class AttributeGroupHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			internal readonly AttributeGroupDecl group;

			internal SchemaModelLoader me;

			public AttributeGroupHandler(SchemaModelLoader loader)
			{
				this.me = loader;
				this.group = new AttributeGroupDecl(loader.config);
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "attributeUse":
						return new SchemaModelLoader.AttributeUseHandler(this.me, this.group);
					case "attributeWildcard":
						return new SchemaModelLoader.AttributeWildcardHandler(this.me, this.group);
					default:
						return null;
				}
			}

			/// <summary>
			/// Registers the group under its id and adds it to the schema. With no "name" attribute
			/// the group name stays null.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				StructuredQName groupName = null;
				if (value2 != null) {
					groupName = new StructuredQName("", value3, value2);
				}
				this.me.components.put(value, this.group);
				this.group.setAttributeGroupName(groupName);
				this.me.schema.addAttributeGroup(this.group);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an attribute declaration. Nested "fixed" and "default" children replace its value
		/// constraint with a typed one.
		/// </summary>
		internal class AttributeHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private AttributeDecl attributeDecl;

			internal SchemaModelLoader me;

			internal AttributeHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName != "fixed" && localName != "default") {
					return null;
				}
				return new SchemaModelLoader.ValueConstraintHandler(this.me, this.attributeDecl, localName);
			}

			/// <summary>
			/// Reads the declaration's attributes, registers it by id and allocates a name pool
			/// fingerprint for its name. A "default" attribute sets a value constraint holding only
			/// the lexical form. A "#" type resolves at once, and any other type id waits for a
			/// fixup. Only global declarations are added to the schema.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				StructuredQName attributeName = null;
				if (value2 != null) {
					attributeName = new StructuredQName("", value3, value2);
				}
				bool isGlobal = SchemaModelLoader.toBoolean(attributes.getValue("", "global"));
				bool inheritable = SchemaModelLoader.toBoolean(attributes.getValue("", "inheritable"));
				string value4 = attributes.getValue("", "type");
				string value5 = attributes.getValue("", "default");
				this.attributeDecl = new AttributeDecl(this.me.config, isGlobal);
				this.me.components.put(value, this.attributeDecl);
				this.attributeDecl.setAttributeName(attributeName, this.me.config.getNamePool().allocateFingerprint(value3, value2));
				this.attributeDecl.setInheritable(inheritable);
				if (value5 != null) {
					ValueConstraint valueConstraint = new ValueConstraint(ValueConstraint.Variety.DEFAULT, value5);
					this.attributeDecl.setValueConstraint(valueConstraint);
				}
				if (value4 != null) {
					if (value4.StartsWith("#", StringComparison.Ordinal)) {
						int fingerprint = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value4.Substring(1));
						SourceLocator sourceLocator = null;
						this.attributeDecl.setTypeReference(new TypeReference(fingerprint, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.attributeDecl, value4, FIXUP_ATTRIBUTE_TYPE));
					}
				}
				if (isGlobal) {
					this.me.schema.addAttributeDecl(this.attributeDecl);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an attribute use inside a complex type or an attribute group. The declaration it
		/// uses is always bound later through a fixup on its "ref".
		/// </summary>
		internal class AttributeUseHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaComponent container;

			private AttributeUse attributeUse;

			internal SchemaModelLoader me;

			public AttributeUseHandler(SchemaModelLoader loader, SchemaComponent container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName != "fixed" && localName != "default") {
					return null;
				}
				return new SchemaModelLoader.ValueConstraintHandler(this.me, this.attributeUse, localName);
			}

			/// <summary>
			/// The use is attached to its container before its properties are set. Any container
			/// that is not a UserComplexType is cast to AttributeGroupDecl, so any other container
			/// fails the cast. The use code is 5 when "required" is true and 3 otherwise.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				bool required = SchemaModelLoader.toBoolean(attributes.getValue("", "required"));
				bool inheritable = SchemaModelLoader.toBoolean(attributes.getValue("", "inheritable"));
				string value = attributes.getValue("", "ref");
				string value2 = attributes.getValue("", "default");
				this.attributeUse = new AttributeUse(this.me.config);
				this.attributeUse.setInheritable(inheritable ? 1 : 0);
				if (this.container is UserComplexType) {
					((UserComplexType)this.container).addNonInheritedAttributeUse(this.attributeUse);
				} else {
					((AttributeGroupDecl)this.container).addAttributeUse(this.attributeUse);
				}
				this.attributeUse.setUse((short)(required ? 5 : 3));
				if (value2 != null) {
					ValueConstraint valueConstraint = new ValueConstraint(ValueConstraint.Variety.DEFAULT, value2);
					this.attributeUse.setValueConstraint(valueConstraint);
				}
				this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.attributeUse, value, FIXUP_ATTRIBUTE_USE_DECLARATION));
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Creates an attribute wildcard for an attribute group or complex type; the wildcard it
		/// wraps is bound later by its "ref" id.
		/// </summary>
		internal class AttributeWildcardHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaComponent container;

			internal SchemaModelLoader me;

			public AttributeWildcardHandler(SchemaModelLoader loader, SchemaComponent container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// Any container other than an attribute group or a complex type throws
			/// IllegalArgumentException naming the container's class, and no fixup is recorded.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				EnterpriseConfiguration configuration = (EnterpriseConfiguration)this.me.getConfiguration();
				AttributeWildcard attributeWildcard = new AttributeWildcard(configuration);
				if (this.container is AttributeGroupDecl) {
					((AttributeGroupDecl)this.container).setAnyAttribute(attributeWildcard);
				} else if (this.container is UserComplexType) {
					((UserComplexType)this.container).setNonInheritedAnyAttribute(attributeWildcard);
				} else {
					string message = java.lang.Object.instancehelper_getClass(this.container).getName();
					throw new java.lang.IllegalArgumentException(message);
				}
				string value = attributes.getValue("", "ref");
				this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, attributeWildcard, value, FIXUP_ATTRIBUTE_WILDCARD_REF));
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds a user complex type. Child handlers add its open content, attributes, content
		/// particle, state machine and assertions to the complexType created here.
		/// </summary>
		internal class ComplexTypeHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			internal UserComplexType complexType;

			internal SchemaModelLoader me;

			internal ComplexTypeHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "openContent":
						return new SchemaModelLoader.OpenContentHandler(this.me, this.complexType);
					case "attributeUse":
						return new SchemaModelLoader.AttributeUseHandler(this.me, this.complexType);
					case "attributeWildcard":
						return new SchemaModelLoader.AttributeWildcardHandler(this.me, this.complexType);
					case "modelGroup":
					case "elementParticle":
					case "elementWildcard":
					case "modelGroupParticle":
						return new SchemaModelLoader.ParticleHandler(this.me, this.complexType);
					case "finiteStateMachine":
						return new SchemaModelLoader.FiniteStateMachineHandler(this.me, this.complexType);
					case "assertion":
						return new SchemaModelLoader.AssertionHandler(this.me, this.complexType);
					default:
						return null;
				}
			}

			/// <summary>
			/// A type with no "name" gets its id as local name in the anonymous-type namespace and
			/// is added to the schema as an anonymous type. A named type keeps its own namespace.
			/// The "base" and "simpleType" references follow the usual rule: "#" names resolve
			/// directly and ids become fixups. Block and final accept only restriction and
			/// extension (mask 3).
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				int num;
				if (value2 == null) {
					num = this.me.config.getNamePool().allocateFingerprint("http://ns.weldelia.com/anonymous-type", value);
					value2 = value;
					value3 = "http://ns.weldelia.com/anonymous-type";
				} else {
					num = this.me.config.getNamePool().allocateFingerprint(value3, value2);
				}
				string value4 = attributes.getValue("", "base");
				string value5 = attributes.getValue("", "variety");
				bool flag = SchemaModelLoader.toBoolean(attributes.getValue("", "abstract"));
				string value6 = attributes.getValue("", "derivationMethod");
				string value7 = attributes.getValue("", "simpleType");
				SourceLocator sourceLocator = null;
				this.complexType = new UserComplexType(this.me.config, sourceLocator);
				this.complexType.setEmptyCombinedAttributeGroup();
				this.me.components.put(value, this.complexType);
				this.complexType.setTypeName(new StructuredQName("", value3, value2), num);
				if (value4 != null) {
					if (value4.StartsWith("#", StringComparison.Ordinal)) {
						int fingerprint = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value4.Substring(1));
						this.complexType.setBaseTypeReference(new TypeReference(fingerprint, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.complexType, value4, FIXUP_COMPLEX_TYPE_BASE_TYPE));
					}
				}
				// Content variety codes: empty 0, simple 1, element-only 2, mixed 3. A missing or
				// unknown "variety" leaves the default 2.
				int variety = 2;
				switch (value5)
				{
					case "mixed":
						variety = 3;
						break;
					case "empty":
						variety = 0;
						break;
					case "element-only":
						variety = 2;
						break;
					case "simple":
						variety = 1;
						break;
				}
				this.complexType.setVariety(variety);
				this.complexType.setAbstract(flag);
				this.complexType.setDerivationMethodName(value6);
				if (value7 != null) {
					if (value7.StartsWith("#", StringComparison.Ordinal)) {
						int fingerprint2 = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value7.Substring(1));
						this.complexType.setSimpleContentTypeReference(new TypeReference(fingerprint2, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.complexType, value7, FIXUP_COMPLEX_TYPE_SIMPLE_TYPE));
					}
				}
				if (attributes.getValue("", "name") == null) {
					this.me.schema.addAnonymousType(this.complexType);
				} else {
					this.me.schema.addType(this.complexType);
				}
				string block = attributes.getValue("", "block");
				int blockValue = this.me.parseFinalOrBlock("block", block, 3);
				this.complexType.setBlock(blockValue);
				string final = attributes.getValue("", "final");
				int finalValue = this.me.parseFinalOrBlock("final", final, 3);
				this.complexType.setFinalProhibitions(finalValue);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an element declaration. Children add identity constraint references, substitution
		/// group heads, type alternatives and typed value constraints.
		/// </summary>
		internal class ElementHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private ElementDecl elementDecl;

			internal SchemaModelLoader me;

			internal ElementHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "identityConstraint":
						return new SchemaModelLoader.IdentityConstraintReferenceHandler(this.me, this.elementDecl);
					case "substitutionGroupAffiliation":
						return new SchemaModelLoader.SubstitutionGroupAffiliationHandler(this.me, this.elementDecl);
					case "alternativeType":
						return new SchemaModelLoader.AlternativeTypeHandler(this.me, this.elementDecl);
					case "fixed":
					case "default":
						return new SchemaModelLoader.ValueConstraintHandler(this.me, this.elementDecl, localName);
					default:
						return null;
				}
			}

			/// <summary>
			/// Final and block accept restriction, extension and substitution (mask 19 = 1|2|16).
			/// The generated id is kept on the declaration as well as being its key in components.
			/// A "#" type resolves directly, an id is deferred, and with no "type" no type
			/// reference is set here. Only global declarations are added to the schema.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				bool isGlobal = SchemaModelLoader.toBoolean(attributes.getValue("", "global"));
				bool nillable = SchemaModelLoader.toBoolean(attributes.getValue("", "nillable"));
				bool isAbstract = SchemaModelLoader.toBoolean(attributes.getValue("", "abstract"));
				string value4 = attributes.getValue("", "type");
				string value5 = attributes.getValue("", "final");
				string value6 = attributes.getValue("", "default");
				int finalValue = this.me.parseFinalOrBlock("final", value5, 19);
				string value7 = attributes.getValue("", "block");
				int blockValue = this.me.parseFinalOrBlock("block", value7, 19);
				SourceLocator sourceLocator = null;
				this.elementDecl = new ElementDecl(this.me.config, isGlobal, sourceLocator);
				this.elementDecl.setGeneratedId(value);
				this.me.components.put(value, this.elementDecl);
				this.elementDecl.setElementName(new StructuredQName("", value3, value2));
				this.elementDecl.setAbstract(isAbstract);
				this.elementDecl.setNillable(nillable);
				this.elementDecl.setBlock(blockValue);
				this.elementDecl.setFinalProhibitions(finalValue);
				if (value6 != null) {
					ValueConstraint valueConstraint = new ValueConstraint(ValueConstraint.Variety.DEFAULT, value6);
					this.elementDecl.setValueConstraint(valueConstraint);
				}
				if (value4 != null) {
					if (value4.StartsWith("#", StringComparison.Ordinal)) {
						int fingerprint = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value4.Substring(1));
						this.elementDecl.setTypeReference(new TypeReference(fingerprint, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.elementDecl, value4, FIXUP_ELEMENT_TYPE));
					}
				}
				if (isGlobal) {
					this.me.schema.addElementDecl(this.elementDecl);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Adds a facet to the simple type whose handler created it; "assert" elements only supply
		/// nested assertion children.
		/// </summary>
		internal class FacetHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly UserSimpleType simpleType;

			internal SchemaModelLoader me;

			public FacetHandler(SchemaModelLoader loader, UserSimpleType simpleType)
			{
				this.me = loader;
				this.simpleType = simpleType;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName == "assertion") {
					return new SchemaModelLoader.AssertionHandler(this.me, this.simpleType);
				}
				return null;
			}

			/// <summary>
			/// The "assert" element builds no facet itself; its assertion children are routed to
			/// AssertionHandler with the simple type as container. For other facets, a namespace
			/// snapshot is passed only when "namespaceSensitive" is true. "fixed" is applied only
			/// if present. Pattern facets are kept unmerged, take optional regex flags and are
			/// compiled immediately.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				if (localName != "assert") {
					string value = attributes.getValue("", "value");
					bool namespaceSensitive = SchemaModelLoader.toBoolean(attributes.getValue("", "namespaceSensitive"));
					SavedNamespaceContext savedNamespaceContext = null;
					if (namespaceSensitive) {
						savedNamespaceContext = new SavedNamespaceContext(this.me.namespaceResolver);
					}
					Facet facet = Facet.makeFacet(localName, value, this.me.config, savedNamespaceContext, this.me.compiler);
					string value2 = attributes.getValue("", "fixed");
					if (value2 != null) {
						facet.setFixed(SchemaModelLoader.toBoolean(value2));
					}
					if (facet is PatternFacet) {
						((PatternFacet)facet).setDoNotMerge(true);
						string value3 = attributes.getValue("", "flags");
						if (value3 != null) {
							((PatternFacet)facet).setFlags(value3);
						}
						((PatternFacet)facet).compile(null);
					}
					this.simpleType.addFacet(facet);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Records one outgoing edge of the state its parent handler built; the edge is wired in
		/// load once all states and terms exist.
		/// </summary>
		internal class FiniteStateMachineEdgeHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaModelLoader.FiniteStateMachineHandler fsm;

			private readonly DeterminizedState state;

			internal SchemaModelLoader me;

			public FiniteStateMachineEdgeHandler(SchemaModelLoader loader, SchemaModelLoader.FiniteStateMachineHandler fsm, DeterminizedState state)
			{
				this.me = loader;
				this.fsm = fsm;
				this.state = state;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// "to" must hold an integer state number, or parseInt throws. The edge remembers the
			/// state number rather than the state object, and load looks both ends up in the
			/// machine by number.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "term");
				int num = java.lang.Integer.parseInt(attributes.getValue("", "to"));
				SchemaModelLoader.PendingEdge item = new SchemaModelLoader.PendingEdge();
				item.machine = this.fsm.getFiniteStateMachine();
				item.fromState = this.state.getStateNumber();
				item.toState = num;
				item.termId = value;
				this.me.pendingEdges.add(item);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Creates the deterministic state machine for a complex type and attaches it at once, so
		/// open-content fixups run later find it there.
		/// </summary>
		internal class FiniteStateMachineHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly FiniteStateMachine fsm;

			internal SchemaModelLoader me;

			public FiniteStateMachineHandler(SchemaModelLoader loader, UserComplexType complexType)
			{
				this.me = loader;
				this.fsm = new FiniteStateMachine(complexType, true);
				complexType.setFiniteStateMachine(this.fsm);
			}

			public virtual FiniteStateMachine getFiniteStateMachine()
			{
				return this.fsm;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName == "state") {
					return new SchemaModelLoader.FiniteStateMachineStateHandler(this.me, this);
				}
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds one state of the machine and hands it to its edge children as their source state.
		/// </summary>
		internal class FiniteStateMachineStateHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaModelLoader.FiniteStateMachineHandler fsmHandler;

			private DeterminizedState state;

			internal SchemaModelLoader me;

			public FiniteStateMachineStateHandler(SchemaModelLoader loader, SchemaModelLoader.FiniteStateMachineHandler fsmHandler)
			{
				this.me = loader;
				this.fsmHandler = fsmHandler;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName == "edge") {
					return new SchemaModelLoader.FiniteStateMachineEdgeHandler(this.me, this.fsmHandler, this.state);
				}
				return null;
			}

			/// <summary>
			/// State "0" reuses the machine's initial state instead of creating one. Occurrence
			/// limits are set only when both "minOccurs" and "maxOccurs" are present, with
			/// "unbounded" mapped to -1; for example minOccurs="2", maxOccurs="unbounded" gives
			/// limits (2, -1). An "afterMax" attribute queues a sentinel edge from this state's
			/// "nr" to that state.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "nr");
				FiniteStateMachine finiteStateMachine = this.fsmHandler.getFiniteStateMachine();
				if (value == "0") {
					this.state = (DeterminizedState)finiteStateMachine.getInitialState();
				} else {
					this.state = new DeterminizedState(finiteStateMachine);
				}
				string value2 = attributes.getValue("", "final");
				this.state.setFinalState(SchemaModelLoader.toBoolean(value2));
				string value3 = attributes.getValue("", "minOccurs");
				string value4 = attributes.getValue("", "maxOccurs");
				if (value3 != null && value4 != null) {
					this.state.setLimits(java.lang.Integer.parseInt(value3), value4 == "unbounded" ? -1 : java.lang.Integer.parseInt(value4));
				}
				string value5 = attributes.getValue("", "afterMax");
				if (value5 != null) {
					SchemaModelLoader.PendingEdge pendingEdge = new SchemaModelLoader.PendingEdge();
					pendingEdge.machine = finiteStateMachine;
					pendingEdge.termId = "##afterMax";
					pendingEdge.fromState = java.lang.Integer.parseInt(value);
					pendingEdge.toState = java.lang.Integer.parseInt(value5);
					this.me.pendingEdges.add(pendingEdge);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// A deferred reference: a source component, the id of its target and a property code
		/// selecting which setter apply calls. It is built during parsing and applied in load after
		/// the whole document has been read.
		/// </summary>
		internal class Fixup : java.lang.Object
		{
			private readonly object source;

			private readonly string targetId;

			private readonly int property;

			internal SchemaModelLoader me;

			/// <summary>
			/// Looks the target id up in components, or in makeTypeReference for type references,
			/// and sets it on the source with the cast the property code implies. The open-content
			/// cases also copy the wildcard onto the type's state machine when one exists, passing
			/// false for suffix and true for interleave. A code with no matching case does nothing.
			/// </summary>
			public virtual void apply()
			{
				switch (this.property)
				{
					case FIXUP_ELEMENT_TYPE:
						((ElementDecl)this.source).setTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_ELEMENT_SUBSTITUTION_GROUP:
					{
						ElementDecl elementDecl = (ElementDecl)this.me.components.get(this.targetId);
						((ElementDecl)this.source).addSubstitutionGroupHead(elementDecl.getComponentName());
						break;
					}
					case FIXUP_ALTERNATIVE_TYPE:
						((TypeAlternative)this.source).setTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_ATTRIBUTE_TYPE:
						((AttributeDecl)this.source).setTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_COMPLEX_TYPE_BASE_TYPE:
						((UserComplexType)this.source).setBaseTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_COMPLEX_TYPE_SIMPLE_TYPE:
						((UserComplexType)this.source).setSimpleContentTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_COMPLEX_TYPE_OPEN_CONTENT_SUFFIX:
					{
						Wildcard wildcard = (Wildcard)this.me.components.get(this.targetId);
						((UserComplexType)this.source).setOpenContentWildcard(wildcard, "suffix", true);
						FiniteStateMachine finiteStateMachine = ((UserComplexType)this.source).getFiniteStateMachine();
						if (finiteStateMachine != null) {
							finiteStateMachine.setOpenContentWildcard(wildcard, false);
						}
						break;
					}
					case FIXUP_COMPLEX_TYPE_OPEN_CONTENT_INTERLEAVE:
					{
						Wildcard wildcard2 = (Wildcard)this.me.components.get(this.targetId);
						((UserComplexType)this.source).setOpenContentWildcard(wildcard2, "interleave", true);
						FiniteStateMachine finiteStateMachine2 = ((UserComplexType)this.source).getFiniteStateMachine();
						if (finiteStateMachine2 != null) {
							finiteStateMachine2.setOpenContentWildcard(wildcard2, true);
						}
						break;
					}
					case FIXUP_SIMPLE_TYPE_ITEM_TYPE:
						((UserListType)this.source).setItemTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_SIMPLE_TYPE_MEMBER_TYPE:
						((UserUnionType)this.source).addMemberTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_SIMPLE_TYPE_BASE_TYPE:
						((UserSimpleType)this.source).setBaseTypeReference(this.me.makeTypeReference(this.targetId));
						break;
					case FIXUP_ATTRIBUTE_USE_DECLARATION:
					{
						SchemaComponent schemaComponent = (SchemaComponent)this.me.components.get(this.targetId);
						((AttributeUse)this.source).setTarget(schemaComponent);
						((AttributeUse)this.source).setTargetComponentName(((AttributeDecl)schemaComponent).getComponentName());
						break;
					}
					case FIXUP_ATTRIBUTE_WILDCARD_REF:
					{
						SchemaComponent schemaComponent2 = (SchemaComponent)this.me.components.get(this.targetId);
						((AttributeWildcard)this.source).setWildcard((Wildcard)schemaComponent2);
						break;
					}
					case FIXUP_ELEMENT_PARTICLE_REF:
					{
						SchemaComponent schemaComponent3 = (SchemaComponent)this.me.components.get(this.targetId);
						((ElementParticle)this.source).setTarget(schemaComponent3);
						((ElementParticle)this.source).setTargetComponentName(((ElementDecl)schemaComponent3).getComponentName());
						break;
					}
					case FIXUP_ELEMENT_WILDCARD_REF:
					{
						SchemaComponent schemaComponent4 = (SchemaComponent)this.me.components.get(this.targetId);
						((ElementWildcard)this.source).setWildcard((Wildcard)schemaComponent4);
						break;
					}
					case FIXUP_MODEL_GROUP_PARTICLE_REF:
					{
						SchemaComponent schemaComponent5 = (SchemaComponent)this.me.components.get(this.targetId);
						((ModelGroupParticle)this.source).setTarget(schemaComponent5);
						((ModelGroupParticle)this.source).setTargetComponentName(((ModelGroupDefinition)schemaComponent5).getModelGroupName());
						break;
					}
					case FIXUP_KEYREF_KEY:
					{
						IdentityConstraint identityConstraint = (IdentityConstraint)this.me.components.get(this.targetId);
						((KeyRef)this.source).setTargetKey(identityConstraint);
						((KeyRef)this.source).setTargetComponentName(identityConstraint.getConstraintName());
						break;
					}
					case FIXUP_IDENTITY_CONSTRAINT_REF:
					{
						IdentityConstraint identityConstraint2 = (IdentityConstraint)this.me.components.get(this.targetId);
						((IdentityConstraintReference)this.source).setTarget(identityConstraint2);
						break;
					}
				}
			}

			public Fixup(SchemaModelLoader loader, object source, string targetId, int property)
			{
				this.me = loader;
				this.source = source;
				this.targetId = targetId;
				this.property = property;
			}
		}

		/// <summary>
		/// Builds a unique, key or keyref constraint from the element of that name. Its selector
		/// and fields are parsed by SelectorHandler children.
		/// </summary>
		public class IdentityConstraintHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private IdentityConstraint identityConstraint;

			internal SchemaModelLoader me;

			public IdentityConstraintHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "selector":
						return new SchemaModelLoader.SelectorHandler(this.me, this.identityConstraint);
					case "field":
						return new SchemaModelLoader.SelectorHandler(this.me, this.identityConstraint);
					default:
						return null;
				}
			}

			/// <summary>
			/// The constraint kind follows the element's local name. Every kind is registered by
			/// id, and a keyref also queues a fixup that binds it to the key named by its "key"
			/// attribute. A local name other than these three throws AssertionError.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				string value4 = attributes.getValue("", "key");
				StructuredQName structuredQName = new StructuredQName("", value3, value2);
				IdentityConstraint identityConstraint;
				switch (localName)
				{
					case "unique":
					{
						identityConstraint = new Unique();
						this.me.components.put(value, identityConstraint);
						break;
					}
					case "key":
					{
						identityConstraint = new Key();
						this.me.components.put(value, identityConstraint);
						break;
					}
					case "keyref":
					{
						identityConstraint = new KeyRef();
						this.me.components.put(value, identityConstraint);
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, identityConstraint, value4, FIXUP_KEYREF_KEY));
						break;
					}
					default:
						throw new java.lang.AssertionError("unknown IdentityConstraint " + localName);
				}
				identityConstraint.setConfiguration(this.me.config);
				identityConstraint.setConstraintName(structuredQName);
				this.identityConstraint = identityConstraint;
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Adds a reference to an identity constraint on an element declaration; the target
		/// constraint is bound by a fixup on "ref", so it may be defined later in the document.
		/// </summary>
		internal class IdentityConstraintReferenceHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly ElementDecl container;

			private IdentityConstraintReference constraintRef;

			internal SchemaModelLoader me;

			public IdentityConstraintReferenceHandler(SchemaModelLoader loader, ElementDecl container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "ref");
				this.constraintRef = new IdentityConstraintReference();
				this.container.addIdentityConstraint(this.constraintRef);
				this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.constraintRef, value, FIXUP_IDENTITY_CONSTRAINT_REF));
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Parses one typed atomic value of a value constraint and appends it to the parent
		/// ValueConstraintHandler.
		/// </summary>
		internal class ItemHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaModelLoader.ValueConstraintHandler container;

			internal SchemaModelLoader me;

			public ItemHandler(SchemaModelLoader loader, SchemaModelLoader.ValueConstraintHandler container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// The "type" attribute carries a one-character prefix before the local name of an XSD
			/// built-in atomic type, which is looked up in the configuration. Without a "namespace"
			/// attribute the lexical value is converted with the configuration's rules and the
			/// first item is kept. With one, the value is split into prefix and local part and
			/// built as a QName or NOTATION value in that namespace; any other type throws
			/// AssertionError. Conversion errors become SchemaExceptions.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "type");
				StructuredQName typeName = new StructuredQName("", "http://www.w3.org/2001/XMLSchema", value.Substring(1));
				BuiltInAtomicType builtInAtomicType = (BuiltInAtomicType)this.me.config.getSchemaType(typeName);
				string value2 = attributes.getValue("", "value");
				string value3 = attributes.getValue("", "namespace");
				AtomicValue atomicValue;
				try {
					if (value3 == null) {
						ConversionRules rules = this.me.config.getConversionRules();
						NamespaceResolver namespaceResolver = null;
						atomicValue = builtInAtomicType.getTypedValue(java.lang.CharSequence.Cast(value2), namespaceResolver, rules).head();
					} else {
						string[] qNameParts = NameChecker.getQNameParts(java.lang.CharSequence.Cast(value2));
						if (builtInAtomicType.equals(BuiltInAtomicType.QNAME)) {
							atomicValue = new QNameValue(qNameParts[0], value3, qNameParts[1]);
						} else if (builtInAtomicType.equals(BuiltInAtomicType.NOTATION)) {
							atomicValue = new NotationValue(qNameParts[0], value3, qNameParts[1]);
						} else {
							throw new java.lang.AssertionError("Unknown namespace-sensitive type " + value);
						}
					}
				} catch (QNameException ex) {
					throw new SchemaException(ex);
				} catch (XPathException ex2) {
					throw new SchemaException(ex2);
				}
				this.container.appendAtomicValue(atomicValue);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Handles a named model group definition. It reuses ModelGroupHandler's child routing, so
		/// particles nested in it are added to the definition itself.
		/// </summary>
		internal class ModelGroupDefinitionHandler : SchemaModelLoader.ModelGroupHandler
		{
			internal ModelGroupDefinitionHandler(SchemaModelLoader loader) : base(loader)
			{
			}

			/// <summary>
			/// Unlike the base class, this neither checks the local name nor records the group as
			/// anonymous. It registers the definition by id and adds it to the schema.
			/// </summary>
			public override void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				StructuredQName structuredQName = new StructuredQName("", value3, value2);
				SourceLocator sourceLocator = null;
				ModelGroupDefinition modelGroupDefinition = new ModelGroupDefinition(this.me.config, sourceLocator);
				modelGroupDefinition.setModelGroupName(structuredQName);
				this.me.components.put(value, modelGroupDefinition);
				this.me.schema.addGroup(modelGroupDefinition);
				this.group = modelGroupDefinition;
			}

			public override void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds a sequence, choice or all group, either under a model group particle (the
		/// referrer) or as the base of a definition handler. Its particle children are added to the
		/// group in document order.
		/// </summary>
		internal class ModelGroupHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly ModelGroupParticle referrer;

			protected internal ModelGroup group;

			internal SchemaModelLoader me;

			public ModelGroupHandler(SchemaModelLoader loader)
			{
				this.me = loader;
				this.referrer = null;
			}

			public ModelGroupHandler(SchemaModelLoader loader, ModelGroupParticle referrer)
			{
				this.me = loader;
				this.referrer = referrer;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "elementParticle":
						return new SchemaModelLoader.ParticleHandler(this.me, this.group);
					case "elementWildcard":
						return new SchemaModelLoader.ParticleHandler(this.me, this.group);
					case "modelGroupParticle":
						return new SchemaModelLoader.ParticleHandler(this.me, this.group);
					default:
						return null;
				}
			}

			/// <summary>
			/// The group is created here, so children see it. When a referrer exists, that particle
			/// is pointed at the new group directly instead of through a fixup. Every such group
			/// goes into anonComponents so load elaborates it.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				switch (localName)
				{
					case "sequence":
						this.group = new SequenceModelGroup();
						break;
					case "choice":
						this.group = new ChoiceModelGroup();
						break;
					case "all":
						this.group = new AllModelGroup();
						break;
					default:
						throw new SchemaException("Unknown kind of model group " + localName);
				}
				if (this.referrer != null) {
					this.referrer.setTarget(this.group);
				}
				this.me.anonComponents.add(this.group);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds a notation declaration and adds it to the schema.
		/// </summary>
		internal class NotationHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			internal SchemaModelLoader me;

			internal NotationHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// A notation without "name" is named by its id under the "anon" prefix in the
			/// anonymous-type namespace. Both named and unnamed notations are registered by id.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				SourceLocator sourceLocator = null;
				Notation notation = new Notation(this.me.config, sourceLocator);
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				StructuredQName structuredQName;
				if (value2 == null) {
					structuredQName = new StructuredQName("anon", "http://ns.weldelia.com/anonymous-type", value);
				} else {
					structuredQName = new StructuredQName("", value3, value2);
				}
				notation.setNotationName(structuredQName);
				string value4 = attributes.getValue("", "systemId");
				notation.setNotationSystemId(value4);
				string value5 = attributes.getValue("", "publicId");
				notation.setNotationPublicId(value5);
				this.me.components.put(value, notation);
				this.me.schema.addNotation(notation);
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Records the open content wildcard of a complex type as a fixup, since the wildcard may
		/// be defined later.
		/// </summary>
		internal class OpenContentHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly UserComplexType container;

			internal SchemaModelLoader me;

			public OpenContentHandler(SchemaModelLoader loader, UserComplexType container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// Only a "mode" of "suffix" selects suffix mode; any other value, or none, selects
			/// interleave.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "mode");
				string value2 = attributes.getValue("", "wildcard");
				if (value == "suffix") {
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.container, value2, FIXUP_COMPLEX_TYPE_OPEN_CONTENT_SUFFIX));
				} else {
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.container, value2, FIXUP_COMPLEX_TYPE_OPEN_CONTENT_INTERLEAVE));
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an element particle, element wildcard or model group particle and adds it to its
		/// container. For a model group particle, a nested sequence, choice or all group becomes
		/// the target.
		/// </summary>
		internal class ParticleHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaComponent container;

			private Particle particle;

			internal SchemaModelLoader me;

			public ParticleHandler(SchemaModelLoader loader, SchemaComponent container)
			{
				this.me = loader;
				this.container = container;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "sequence":
						return new SchemaModelLoader.ModelGroupHandler(this.me, (ModelGroupParticle)this.particle);
					case "choice":
						return new SchemaModelLoader.ModelGroupHandler(this.me, (ModelGroupParticle)this.particle);
					case "all":
						return new SchemaModelLoader.ModelGroupHandler(this.me, (ModelGroupParticle)this.particle);
					default:
						return null;
				}
			}

			/// <summary>
			/// minOccurs defaults to 1 and maxOccurs to -1 (unbounded) when absent; for example
			/// maxOccurs="3" gives 3 and " unbounded " gives -1. Element particles and wildcards
			/// always queue a fixup on "ref". A model group particle queues one only when "ref"
			/// exists, otherwise its nested group handler sets the target directly. A model group
			/// container gets the particle appended, while a complex type has it set as its only
			/// content particle.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				SourceLocator sourceLocator = null;
				switch (localName)
				{
					case "elementParticle":
						this.particle = new ElementParticle(this.me.config, sourceLocator);
						break;
					case "elementWildcard":
						this.particle = new ElementWildcard(this.me.config);
						break;
					case "modelGroupParticle":
						this.particle = new ModelGroupParticle(this.me.config, sourceLocator);
						break;
					default:
						throw new SchemaException("Unknown kind of particle " + localName);
				}
				string text = attributes.getValue("", "minOccurs");
				int minOccurs = 1;
				if (text != null) {
					minOccurs = java.lang.Integer.parseInt(text.Trim());
				}
				this.particle.setMinOccurs(minOccurs);
				string text2 = attributes.getValue("", "maxOccurs");
				int num2 = -1;
				if (text2 != null) {
					text2 = text2.Trim();
					if (text2 == "unbounded") {
						num2 = -1;
					} else {
						num2 = java.lang.Integer.parseInt(text2);
					}
				}
				this.particle.setMaxOccurs(num2);
				if (this.particle is ElementParticle) {
					text = attributes.getValue("", "ref");
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.particle, text, FIXUP_ELEMENT_PARTICLE_REF));
				} else if (this.particle is ModelGroupParticle) {
					text = attributes.getValue("", "ref");
					if (text != null) {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.particle, text, FIXUP_MODEL_GROUP_PARTICLE_REF));
					}
				} else if (this.particle is ElementWildcard) {
					text = attributes.getValue("", "ref");
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.particle, text, FIXUP_ELEMENT_WILDCARD_REF));
				} else {
					string message2 = "Unknown particle " + java.lang.Object.instancehelper_getClass(this.particle).getName();
					throw new java.lang.IllegalStateException(message2);
				}
				if (this.container is ModelGroup) {
					((ModelGroup)this.container).addParticle(this.particle);
				} else if (this.container is UserComplexType) {
					((UserComplexType)this.container).setParticle(this.particle);
				} else {
					string message3 = java.lang.Object.instancehelper_getClass(this.container).getName();
					throw new java.lang.IllegalArgumentException(message3);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// An edge waiting for load to resolve it. termId is a component id, or the "##afterMax"
		/// sentinel for a max-occurs transition.
		/// </summary>
		internal class PendingEdge : java.lang.Object
		{
			public FiniteStateMachine machine;

			public int fromState;

			public int toState;

			public string termId;

			internal PendingEdge()
			{
			}
		}

		/// <summary>
		/// Creates a preprocess facet and adds it to the simple type when the handler is
		/// constructed, before its attributes are read. Its assertion children supply the action
		/// and the reverse action.
		/// </summary>
		internal class PreprocessHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly UserSimpleType simpleType;

			private readonly PreprocessFacet facet;

			internal SchemaModelLoader me;

			public PreprocessHandler(SchemaModelLoader loader, UserSimpleType simpleType)
			{
				this.me = loader;
				this.simpleType = simpleType;
				this.facet = new PreprocessFacet();
				simpleType.addFacet(this.facet);
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName == "assertion") {
					return new SchemaModelLoader.AssertionHandler(this.me, this.facet);
				}
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "fixed");
				if (value != null) {
					this.facet.setFixed(SchemaModelLoader.toBoolean(value));
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Handler for the document element. It checks the required XSD version, handles the "dmk"
		/// value, and routes each top-level component element to its handler.
		/// </summary>
		internal class SchemaHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			internal SchemaModelLoader me;

			internal SchemaHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				// Versions are compared as ordinal strings, so "1.1" against a configured "1.0"
				// compares greater and fails the load. The "dmk" value is stored even when it is
				// null, and a non-null value is registered with the configuration and its returned
				// id set on the schema.
				string value = attributes.getValue("", "xsdVersion");
				if (value != null) {
					string supportedVersion = (string)this.me.config.getConfigurationProperty(Feature.XSD_VERSION);
					if (string.CompareOrdinal(value, supportedVersion) > 0) {
						throw new SchemaException("Imported schema component model requires XSD version " + value);
					}
				}
				this.me.dmk = attributes.getValue("", "dmk");
				if (this.me.dmk != null) {
					PreparedSchema preparedSchema = this.me.schema;
					preparedSchema.setLocalLicenseId(this.me.config.registerLocalLicense(this.me.dmk));
				}
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				switch (localName)
				{
					case "element":
						return new SchemaModelLoader.ElementHandler(this.me);
					case "attribute":
						return new SchemaModelLoader.AttributeHandler(this.me);
					case "complexType":
						return new SchemaModelLoader.ComplexTypeHandler(this.me);
					case "simpleType":
						return new SchemaModelLoader.SimpleTypeHandler(this.me);
					case "attributeGroup":
						return new SchemaModelLoader.AttributeGroupHandler(this.me);
					case "modelGroupDefinition":
						return new SchemaModelLoader.ModelGroupDefinitionHandler(this.me);
					case "notation":
						return new SchemaModelLoader.NotationHandler(this.me);
					case "wildcard":
						return new SchemaModelLoader.WildcardHandler(this.me);
					case "unique":
					case "key":
					case "keyref":
						return new SchemaModelLoader.IdentityConstraintHandler(this.me);
					default:
						return null;
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Parses a selector or field XPath of an identity constraint. Both "selector" and "field"
		/// children come here, and the local name tells them apart.
		/// </summary>
		public class SelectorHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly IdentityConstraint identityConstraint;

			internal SchemaModelLoader me;

			public SelectorHandler(SchemaModelLoader loader, IdentityConstraint identityConstraint)
			{
				this.me = loader;
				this.identityConstraint = identityConstraint;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			/// <summary>
			/// The path is parsed by SelectionParser with the namespaces in scope and the default
			/// element namespace, with a flag saying whether it is a field. Each field is added in
			/// document order, while a selector replaces the constraint's single selector. Both
			/// keep the source text and a namespace snapshot.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "xpath");
				bool isField = localName == "field";
				string value2 = attributes.getValue("", "defaultNamespace");
				IndependentContext independentContext = new IndependentContext(this.me.config);
				independentContext.setNamespaceResolver(new SavedNamespaceContext(this.me.namespaceResolver));
				independentContext.setDefaultElementNamespace(value2);
				Pattern path;
				try {
					path = new SelectionParser().parseSelector(value, independentContext, isField);
				} catch (XPathException ex) {
					throw new SchemaException(ex);
				}
				if (isField) {
					IdentityField identityField = new IdentityField(value);
					identityField.setSelection(path);
					identityField.setNamespaceContext(new SavedNamespaceContext(this.me.namespaceResolver));
					identityField.setXPathDefaultNamespace(value2);
					this.identityConstraint.addField(identityField);
				} else {
					IdentitySelector identitySelector = new IdentitySelector(value);
					identitySelector.setSelection(path);
					identitySelector.setNamespaceContext(new SavedNamespaceContext(this.me.namespaceResolver));
					identitySelector.setXPathDefaultNamespace(value2);
					this.identityConstraint.setSelector(identitySelector);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds an atomic, list or union user type. Facet, assert and preprocess children attach
		/// to it.
		/// </summary>
		internal class SimpleTypeHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private UserSimpleType simpleType;

			internal SchemaModelLoader me;

			internal SimpleTypeHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			/// <summary>
			/// Any name that is a facet in the configured XSD version, or "assert", goes to
			/// FacetHandler. "preprocess" gets a PreprocessHandler, and anything else is not
			/// allowed.
			/// </summary>
			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (!Facet.isFacetName(localName, this.me.getConfiguration().getXsdVersion()) && localName != "assert") {
					if (localName == "preprocess") {
						return new SchemaModelLoader.PreprocessHandler(this.me, this.simpleType);
					}
					return null;
				}
				return new SchemaModelLoader.FacetHandler(this.me, this.simpleType);
			}

			/// <summary>
			/// An unnamed type takes its id as local name in the anonymous-type namespace, as
			/// complex types do. A missing or unknown "variety" throws. "itemType" casts the type
			/// to UserListType and "memberTypes" to UserUnionType, so each must appear only with
			/// the matching variety. Each member token resolves directly when it starts with "#"
			/// and is deferred otherwise, so member references keep their token order.
			/// </summary>
			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "id");
				string value2 = attributes.getValue("", "name");
				string value3 = attributes.getValue("", "targetNamespace");
				int num;
				if (value2 == null) {
					num = this.me.config.getNamePool().allocateFingerprint("http://ns.weldelia.com/anonymous-type", value);
					value2 = value;
					value3 = "http://ns.weldelia.com/anonymous-type";
				} else {
					num = this.me.config.getNamePool().allocateFingerprint(value3, value2);
				}
				string value4 = attributes.getValue("", "base");
				string value5 = attributes.getValue("", "variety");
				string value6 = attributes.getValue("", "itemType");
				string value7 = attributes.getValue("", "memberTypes");
				if (value5 == "atomic") {
					this.simpleType = new UserAtomicType(this.me.config);
				} else if (value5 == "list") {
					this.simpleType = new UserListType(this.me.config);
				} else if (value5 == "union") {
					this.simpleType = new UserUnionType(this.me.config);
				} else {
					throw new SchemaException("Unknown simple type variety: " + value5);
				}
				this.me.components.put(value, this.simpleType);
				this.simpleType.setTypeName(new StructuredQName("", value3, value2), num);
				SourceLocator sourceLocator = null;
				if (value4 != null) {
					if (value4.StartsWith("#", StringComparison.Ordinal)) {
						int num2 = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value4.Substring(1));
						this.simpleType.setBaseTypeReference(new TypeReference(num2, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.simpleType, value4, FIXUP_SIMPLE_TYPE_BASE_TYPE));
					}
				}
				if (value6 != null) {
					if (value6.StartsWith("#", StringComparison.Ordinal)) {
						int num3 = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", value6.Substring(1));
						((UserListType)this.simpleType).setItemTypeReference(new TypeReference(num3, this.me.config, sourceLocator));
					} else {
						this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.simpleType, value6, FIXUP_SIMPLE_TYPE_ITEM_TYPE));
					}
				}
				if (value7 != null) {
					StringTokenizer stringTokenizer = new StringTokenizer(value7, " \t\n\r");
					while (stringTokenizer.hasMoreTokens()) {
						string text = stringTokenizer.nextToken();
						if (text.StartsWith("#", StringComparison.Ordinal)) {
							int num4 = this.me.config.getNamePool().getFingerprint("http://www.w3.org/2001/XMLSchema", text.Substring(1));
							((UserUnionType)this.simpleType).addMemberTypeReference(new TypeReference(num4, this.me.config, sourceLocator));
						} else {
							this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.simpleType, text, FIXUP_SIMPLE_TYPE_MEMBER_TYPE));
						}
					}
				}
				if (attributes.getValue("", "name") == null) {
					this.me.schema.addAnonymousType(this.simpleType);
				} else {
					this.me.schema.addType(this.simpleType);
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Records that an element declaration belongs to a substitution group. The head is bound
		/// by a fixup on "ref", and nothing happens when "ref" is absent.
		/// </summary>
		public class SubstitutionGroupAffiliationHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly ElementDecl elementDecl;

			internal SchemaModelLoader me;

			public SubstitutionGroupAffiliationHandler(SchemaModelLoader loader, ElementDecl decl)
			{
				this.me = loader;
				this.elementDecl = decl;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				string value = attributes.getValue("", "ref");
				if (value != null) {
					this.me.fixups.add(new SchemaModelLoader.Fixup(this.me, this.elementDecl, value, FIXUP_ELEMENT_SUBSTITUTION_GROUP));
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Builds a fixed or default value constraint from typed items. Its ItemHandler children
		/// append the values, and processElementEnd assembles them once all children are closed.
		/// </summary>
		internal class ValueConstraintHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			private readonly SchemaComponent container;

			private readonly ArrayList atomicValues;

			private string lexicalForm;

			private string variety;

			internal SchemaModelLoader me;

			public ValueConstraintHandler(SchemaModelLoader loader, SchemaComponent container, string variety)
			{
				this.me = loader;
				this.atomicValues = new ArrayList(4);
				this.container = container;
				this.variety = variety;
			}

			public virtual void appendAtomicValue(AtomicValue value)
			{
				this.atomicValues.add(value);
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				if (localName == "item") {
					return new SchemaModelLoader.ItemHandler(this.me, this);
				}
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection atts)
			{
				this.lexicalForm = atts.getValue("", "lexicalForm");
			}

			/// <summary>
			/// Exactly one item is used as the value directly; zero or several items are wrapped in
			/// an AtomicArray. A variety of "fixed" gives FIXED and anything else DEFAULT. A
			/// container that does not accept value constraints is left unchanged. For
			/// declarations, this sets the constraint again after any one made from the parent's
			/// "default" attribute.
			/// </summary>
			public virtual void processElementEnd()
			{
				object obj;
				if (this.atomicValues.size() == 1) {
					obj = (AtomicSequence)this.atomicValues.get(0);
				} else {
					obj = new AtomicArray((List)this.atomicValues);
				}
				if (this.container is ComponentWithValueConstraint) {
					ValueConstraint.Variety variety = this.variety == "fixed" ? ValueConstraint.Variety.FIXED : ValueConstraint.Variety.DEFAULT;
					ValueConstraint valueConstraint = new ValueConstraint(variety, this.lexicalForm);
					AtomicSequence value = (AtomicSequence)obj;
					valueConstraint.setValue(value);
					((ComponentWithValueConstraint)this.container).setValueConstraint(valueConstraint);
				}
			}
		}

		/// <summary>
		/// Builds a top-level wildcard that particles, attribute wildcards and open content refer
		/// to by id. Without an id it is never registered in components, so nothing can refer to
		/// it.
		/// </summary>
		internal class WildcardHandler : java.lang.Object, SchemaModelLoader.SCMNodeHandler
		{
			internal SchemaModelLoader me;

			public WildcardHandler(SchemaModelLoader loader)
			{
				this.me = loader;
			}

			public virtual SchemaModelLoader.SCMNodeHandler handleChildElement(string localName)
			{
				return null;
			}

			public virtual void processElementStart(string localName, AttributeCollection attributes)
			{
				Wildcard wildcard = new Wildcard();
				wildcard.setConfiguration((EnterpriseConfiguration)this.me.getConfiguration());
				string value = attributes.getValue("", "id");
				if (value != null) {
					this.me.components.put(value, wildcard);
				}
				// "any" adds no namespace rule. "not" disallows the listed namespaces, while
				// "enumeration" first allows none and then allows only the listed ones. In both
				// lists "##local" stands for the empty (no) namespace. Any other constraint,
				// including a missing one, throws.
				string value2 = attributes.getValue("", "processContents");
				wildcard.setProcessContents(value2);
				string text = attributes.getValue("", "constraint");
				switch (text)
				{
					case "any":
						break;
					case "not":
					{
						string namespaces = attributes.getValue("", "namespaces");
						StringTokenizer stringTokenizer = new StringTokenizer(namespaces, " \t\n\r");
						while (stringTokenizer.hasMoreTokens()) {
							string text3 = stringTokenizer.nextToken();
							wildcard.addDisallowedNamespace(text3 != "##local" ? text3 : "");
						}
						break;
					}
					case "enumeration":
					{
						wildcard.setNoNamespacesAllowed();
						string namespaces2 = attributes.getValue("", "namespaces");
						StringTokenizer stringTokenizer2 = new StringTokenizer(namespaces2, " \t\n\r");
						while (stringTokenizer2.hasMoreTokens()) {
							string text5 = stringTokenizer2.nextToken();
							wildcard.addAllowedNamespace(text5 != "##local" ? text5 : "");
						}
						break;
					}
					default:
						throw new SchemaException("Unknown wildcard constraint " + text);
				}
				// notQName tokens are "##defined", "##definedSibling" or Clark names, for example
				// "{uri}local". Each Clark name is allocated in the name pool, and only the low 20
				// bits of the result are stored as the disallowed name.
				string text2 = attributes.getValue("", "notQName");
				if (text2 != null) {
					NamePool namePool = ((ProxyReceiver)this.me).getNamePool();
					StringTokenizer stringTokenizer3 = new StringTokenizer(text2, " \r\t\n");
					while (stringTokenizer3.hasMoreTokens()) {
						string text7 = stringTokenizer3.nextToken();
						if (text7 == "##defined") {
							wildcard.setDisallowDefinedNames(true);
						} else if (text7 == "##definedSibling") {
							wildcard.setDisallowDefinedSiblings(true);
						} else {
							int fingerprint = namePool.allocateClarkName(text7);
							wildcard.addDisallowedQName(fingerprint & 1048575);
						}
					}
				}
			}

			public virtual void processElementEnd()
			{
			}
		}

		/// <summary>
		/// Contract for every handler: handleChildElement returns the handler for a child element,
		/// or null when that child is not allowed. processElementStart receives the element's
		/// attributes before any child is seen, and processElementEnd runs when the element closes.
		/// </summary>
		public interface SCMNodeHandler
		{
			SchemaModelLoader.SCMNodeHandler handleChildElement(string localName);

			void processElementStart(string localName, AttributeCollection attributes);

			void processElementEnd();
		}
	}
}
