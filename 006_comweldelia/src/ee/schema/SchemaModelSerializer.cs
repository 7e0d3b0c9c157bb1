/*
 * Writes the super-schema held by an enterprise configuration as a "scm" XML document, sent as
 * events to a receiver. Events pass through a checksum filter and a namespace reducer before the
 * caller's receiver. Each component writes itself through the public start/attribute/end methods.
 * It calls getId or getTypeLink to refer to other components. A reference to a component that has
 * not yet been written queues it, and serialize keeps writing queued components until none remain.
 * Object-identity maps give each component one ID and one written copy.
 */
namespace com.weldelia.ee.schema
{

using Configuration = net.sf.saxon.Configuration;
using EnterpriseConfiguration = com.weldelia.config.EnterpriseConfiguration;
using NamespaceReducer = net.sf.saxon.@event.NamespaceReducer;
using Receiver = net.sf.saxon.@event.Receiver;
using Feature = net.sf.saxon.lib.Feature;
using NamespaceConstant = net.sf.saxon.lib.NamespaceConstant;
using ExplicitLocation = net.sf.saxon.expr.parser.ExplicitLocation;
using Location = net.sf.saxon.expr.parser.Location;
using FingerprintedQName = net.sf.saxon.om.FingerprintedQName;
using NameChecker = net.sf.saxon.om.NameChecker;
using NamespaceBinding = net.sf.saxon.om.NamespaceBinding;
using NamespaceResolver = net.sf.saxon.om.NamespaceResolver;
using NoNamespaceName = net.sf.saxon.om.NoNamespaceName;
using NodeName = net.sf.saxon.om.NodeName;
using Item = net.sf.saxon.om.Item;
using SequenceIterator = net.sf.saxon.om.SequenceIterator;
using Untyped = net.sf.saxon.type.Untyped;
using CheckSumFilter = net.sf.saxon.@event.CheckSumFilter;
using AtomicSequence = net.sf.saxon.om.AtomicSequence;
using ItemConsumer = net.sf.saxon.om.ItemConsumer;
using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
using SchemaComponent = net.sf.saxon.type.SchemaComponent;
using SchemaType = net.sf.saxon.type.SchemaType;
using SimpleType = net.sf.saxon.type.SimpleType;
using AtomicValue = net.sf.saxon.value.AtomicValue;
using DateTimeValue = net.sf.saxon.value.DateTimeValue;
using QualifiedNameValue = net.sf.saxon.value.QualifiedNameValue;


	public class SchemaModelSerializer : object {

		private Configuration config;


		private net.sf.saxon.@event.Receiver receiver;



		/// <summary>
		/// Components that were given an ID by a reference from elsewhere and still have to be
		/// written; the tail of serialize drains it first-in, first-out.
		/// </summary>
		private java.util.LinkedList pendingComponents = new java.util.LinkedList();


		/// <summary>
		/// Keyed by object identity rather than equals, so two distinct components that compare
		/// equal still receive separate IDs.
		/// </summary>
		private java.util.IdentityHashMap componentToIdMap = new java.util.IdentityHashMap(200);


		/// <summary>
		/// Used as an identity set: only the presence of a key matters, and the stored value is
		/// always an empty string.
		/// </summary>
		private java.util.IdentityHashMap serializedComponents = new java.util.IdentityHashMap(200);


		private int nextComponent = 0;

		/// <summary>
		/// True after startElement until the start tag is closed. Attributes and namespaces are
		/// only legal while it is true.
		/// </summary>
		private bool inStartTag = false;

		private static FingerprintedQName XML_BASE = new FingerprintedQName("xml", NamespaceConstant.XML, "base", 385);

		/// <summary>
		/// Requires a configuration that casts to EnterpriseConfiguration. The checksum filter
		/// wraps the namespace reducer, so the checksum covers events as they are emitted, before
		/// redundant namespaces are dropped.
		/// </summary>
		public SchemaModelSerializer(Configuration config, Receiver @out) 
		{
			config.checkLicensedFeature(Configuration.LicenseFeature.SCHEMA_VALIDATION, "schema processing", -1);
			this.config = (EnterpriseConfiguration) config;
			Receiver r = new NamespaceReducer(@out);

			receiver = new CheckSumFilter(r);
		}

		public virtual void serialize()
		{
			receiver.open();
			receiver.startDocument(0);

			startElement("schema");
			// The timestamp comes from the current clock, so two runs over the same schema give
			// different output and different checksums.
			emitAttribute("generatedAt", DateTimeValue.getCurrentDateTime(null).getStringValue());
			emitAttribute("xsdVersion", (string)((EnterpriseConfiguration)config).getConfigurationProperty(Feature.XSD_VERSION));
			string dmk = ((EnterpriseConfiguration)config).getLicenseFeature("DMK");
			if (dmk != null) {
				emitAttribute("dmk", dmk);
			}

			PreparedSchema schema = ((EnterpriseConfiguration)config).getSuperSchema();

			java.util.Iterator types = schema.iterateTypes();
			while (types.hasNext()) {
				net.sf.saxon.type.SchemaType type = (SchemaType) types.next();
				// Unresolved simple-type wrappers are replaced by the type they resolve to,
				// because getId rejects the wrapper itself.
				if (type is com.weldelia.ee.schema.sdoc.SimpleTypeDefinition) {
					type = ((com.weldelia.ee.schema.sdoc.SimpleTypeDefinition) type).getSimpleType();
				}
				if (type is SerializableSchemaComponent) {
					serializeComponent((SerializableSchemaComponent) type);
				}
			}

			types = schema.iterateElementDeclarations();
			while (types.hasNext()) {
				ElementDecl decl = (ElementDecl) types.next();
				serializeComponent(decl);
			}

			types = schema.iterateAttributeDeclarations();
			while (types.hasNext()) {
				AttributeDecl decl = (AttributeDecl) types.next();
				serializeComponent(decl);
			}

			types = schema.iterateModelGroups();
			while (types.hasNext()) {
				com.weldelia.ee.schema.ModelGroupDefinition decl = (ModelGroupDefinition) types.next();
				serializeComponent(decl);
			}

			types = schema.iterateAttributeGroups();
			while (types.hasNext()) {
				com.weldelia.ee.schema.AttributeGroupDecl decl = (AttributeGroupDecl) types.next();
				serializeComponent(decl);
			}

			types = schema.iterateNotations();
			while (types.hasNext()) {
				com.weldelia.ee.schema.Notation decl = (Notation) types.next();
				serializeComponent(decl);
			}

			// Serialize any components that have been identified dynamically

			while (!pendingComponents.isEmpty()) {
				SerializableSchemaComponent component = (SerializableSchemaComponent) pendingComponents.getFirst();
				serializeComponent(component);
				pendingComponents.removeFirst();
			}

			endElement();

			// Written after the root element closes, so the checksum processing instruction covers
			// the whole schema element and stands outside it, with the value in hexadecimal.
			if (receiver is net.sf.saxon.@event.CheckSumFilter) {
				int checksum = ((CheckSumFilter) receiver).getChecksum();
				receiver.processingInstruction("Σ", java.lang.Integer.toHexString(checksum), net.sf.saxon.expr.parser.ExplicitLocation.UNKNOWN_LOCATION, 0);
			}
			receiver.endDocument();
			receiver.close();
		}

		/// <summary>
		/// Opening a child first closes the parent's pending start tag, so attributes must be
		/// emitted before any child element.
		/// </summary>
		public virtual void startElement(string elementName) 
		{
			if (inStartTag) {
				receiver.startContent();
			}
			inStartTag = true;
			FingerprintedQName name = new FingerprintedQName("scm", NamespaceConstant.SCM, elementName);
			receiver.startElement(name, net.sf.saxon.type.Untyped.getInstance(), net.sf.saxon.expr.parser.ExplicitLocation.UNKNOWN_LOCATION, 0);
		}

		/// <summary>
		/// An element with no children still needs startContent before endElement, to close its
		/// start tag.
		/// </summary>
		public virtual void endElement() 
		{
			if (inStartTag) {
				receiver.startContent();
				inStartTag = false;
			}
			receiver.endElement();
		}

		/// <summary>
		/// Declares every prefix the resolver knows on the current start tag, so it must be called
		/// while inStartTag is true.
		/// </summary>
		public virtual void emitNamespaceContext(NamespaceResolver resolver) 
		{
			java.util.Iterator iter = resolver.iteratePrefixes();
			while (iter.hasNext()) {

				string prefix = (string) iter.next();
				string uri = resolver.getURIForPrefix(prefix, false);
				declareNamespace(prefix, uri);


			}
		}

		public virtual void emitAttribute(string attributeName, string value) 
		{
			if (!inStartTag) {
				throw new java.lang.IllegalStateException("Attribute emitted when not in start tag");
			}
			net.sf.saxon.om.NodeName nameCode;
			// Only the literal name "xml:base" goes into the XML namespace. Any other name, even
			// one with a colon, becomes an unqualified attribute.
			if (attributeName == "xml:base") {
				nameCode = XML_BASE;
			} else {
				nameCode = new NoNamespaceName(attributeName);
			}
			receiver.attribute(nameCode, BuiltInAtomicType.STRING, value, net.sf.saxon.expr.parser.ExplicitLocation.UNKNOWN_LOCATION, 0);
		}

		/// <summary>
		/// IDs are "C" plus a running counter: the first new component gets "C0" and the next "C1".
		/// Later calls for the same object return the stored ID. forSelf is true when the component
		/// is writing itself, so it is not queued. Any other first reference queues it for writing.
		/// </summary>
		public virtual string getId(net.sf.saxon.type.SchemaComponent component, bool forSelf) 
		{
			if (component is com.weldelia.ee.schema.sdoc.SimpleTypeDefinition) {
				throw new java.lang.IllegalStateException("Unresolved SimpleTypeDefinition found");
			}
			if (component is AttributeUse) {
				throw new java.lang.IllegalStateException("AttributeUse has no ID");
			}
			if (component is SerializableSchemaComponent) {
				string id = (string) componentToIdMap.@get(component);
				if (id != null) {
					return id;
				} else {
					id = "C" + nextComponent++;
					componentToIdMap.put(component, id);
					if (!forSelf) {
						pendingComponents.@add(component);
					}
					return id;
				}
			} else {
				throw new java.lang.UnsupportedOperationException(ikvm.runtime.Util.getClassFromObject(component).getName());
			}
		}

		/// <summary>
		/// User-defined types are linked by generated ID, which may queue them. Other types are
		/// linked as "#" plus their name.
		/// </summary>
		public virtual string getTypeLink(net.sf.saxon.type.SchemaType type) 
		{
			if (type is UserSimpleType || type is UserComplexType) {
				return getId(type, false);
			} else {
				return "#" + type.getName();
			}
		}

		public virtual void declareNamespace(string prefix, string uri) 
		{
			receiver.@namespace(new NamespaceBinding(prefix, uri), 0);
		}

		/// <summary>
		/// Lets a component mark itself written before its serialize returns. A later
		/// serializeComponent call then skips it.
		/// </summary>
		public virtual void setIsSerialized(SerializableSchemaComponent component) 
		{
			serializedComponents.put(component, "");
		}

		/// <summary>
		/// The mark is set only after component.serialize returns, unless the component called
		/// setIsSerialized itself.
		/// </summary>
		private void serializeComponent(SerializableSchemaComponent component) 
		{
			if (serializedComponents.@get(component) == null) {
				component.serialize(this);
				serializedComponents.put(component, "");
			}
		}

		/// <summary>
		/// Each atomic value in the sequence becomes its own item element, in sequence order.
		/// </summary>
		public virtual void emitTypedValue(net.sf.saxon.om.AtomicSequence value) 
		{
			((SequenceIterator) value.iterate()).forEachOrFail(new ItemEmitter(this));
		}

		/// <summary>
		/// Records the primitive type rather than the exact type, together with the string value.
		/// QName-like values also carry their namespace URI, which the string value alone would not
		/// keep.
		/// </summary>
		private void emitTypedItem(AtomicValue a)
		{
			startElement("item");
			BuiltInAtomicType type = a.getPrimitiveType();
			emitAttribute("type", "#" + ((SchemaType) type).getName());
			emitAttribute("value", a.getStringValue());
			if (a is QualifiedNameValue) {
				emitAttribute("namespace", ((QualifiedNameValue) a).getNamespaceURI());
			}

			endElement();
		}

		/// <summary>
		/// Adapter that lets the sequence iterator's forEachOrFail pass each item to emitTypedItem.
		/// It casts each item to AtomicValue.
		/// </summary>
		private sealed class ItemEmitter : ItemConsumer
		{
			private readonly SchemaModelSerializer serializer;

			internal ItemEmitter(SchemaModelSerializer serializer)
			{
				this.serializer = serializer;
			}

			public void accept(Item item)
			{
				serializer.emitTypedItem((AtomicValue) item);
			}
		}



	}

}
