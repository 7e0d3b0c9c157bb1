/*
 * Builds the element nodes of an XSLT stylesheet tree by extending Saxon's style node factory, so
 * elements in a namespace with a registered extension element factory become instances of that
 * factory's classes. makeElementNode looks the element's namespace URI up in the configuration
 * (which must be a ProfessionalConfiguration), creates and initialises the mapped StyleElement,
 * and may swap it for another class. makeXSLElement adds further XSLT element classes when the
 * processor version is 3.0 or higher. isElementAvailable answers the same lookup without building
 * a tree. All paths depend on allowExtensions, which is read from the configuration once, at
 * construction.
 */
using System;

using IKVM.Attributes;


using IKVM.Runtime;

namespace com.weldelia.xsltextn
{
	[Implements(new string[] { "net.sf.saxon.tree.linked.NodeFactory" })]
	[Serializable]
	public class StyleNodeFactoryPE : net.sf.saxon.style.StyleNodeFactory
		, java.io.Serializable.__Interface
		, net.sf.saxon.tree.linked.NodeFactory
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 188, 233, 55, 236, 74, 108 })]
		public StyleNodeFactoryPE(net.sf.saxon.Configuration config) : base(config)
		{
			// Keyed by int and holding Class values, per the field's signature; it starts empty
			// with initial capacity 4.
			this.userStyles = new net.sf.saxon.expr.sort.IntHashMap(4);
			// The setting is copied here, so the methods below consult this field rather than the
			// configuration, and later changes to the configuration are not seen.
			this.allowExtensions = config.isAllowExternalFunctions();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				159, 125, 99, 106, 189, 215, 98, 103, 115, 100, 
				104, 170, 99, 247, 73, 99, 99, 99, 105, 100, 
				108, 108, 236, 69, 136, 131, 235, 69, 255, 21, 
				69, 226, 60, 98, 109, 98, 173, 103, 108, 111, 
				231, 69, 171, 110, 109, 191, 1, 2, 98, 234, 
				69, 112, 247, 69, 191, 23, 105, 108, 185, 2, 
				161, 231, 69, 112, 169, 255, 22, 71, 226, 58, 
				98, 159, 14, 98, 191, 14, 137
			})]
		public override net.sf.saxon.tree.linked.ElementImpl makeElementNode(net.sf.saxon.om.NodeInfo parent, net.sf.saxon.om.NodeName elementName, net.sf.saxon.type.SchemaType elementType, bool isNilled, net.sf.saxon.tree.util.AttributeCollectionImpl attlist, net.sf.saxon.om.NamespaceBinding[] namespaces, int namespacesUsed, net.sf.saxon.@event.PipelineConfiguration pipe, int locationId, int sequence)
		{
			int nilled = isNilled ? 1 : 0;
			// flag is 1 only for top-level elements, whose parent is the stylesheet element
			// itself; it exempts them from the warning further down.
			int flag = parent is net.sf.saxon.style.XSLStylesheet ? 1 : 0;
			// XSLT-namespace elements, elements inside a DataElement, and every element when
			// extensions are off are all built by the base factory.
			if (elementName.isInNamespace("http://www.w3.org/1999/XSL/Transform") || !this.allowExtensions || parent is net.sf.saxon.style.DataElement)
			{
				return base.makeElementNode(parent, elementName, elementType, nilled != 0, attlist, namespaces, namespacesUsed, pipe, locationId, sequence);
			}
			java.lang.Class @class = null;
			string uRI = elementName.getURI();
			// The configuration is cast without a check, so any other Configuration type throws
			// here. A null factory means nothing is registered for this namespace.
			com.weldelia.xsltextn.ExtensionElementFactory extensionElementFactory = ((com.weldelia.config.ProfessionalConfiguration)this.config).getExtensionElementFactory(uRI);
			if (extensionElementFactory != null)
			{
				string localPart = elementName.getLocalPart();
				@class = extensionElementFactory.getExtensionClass(localPart);
			}
			// If the namespace has no factory, or the factory maps no class to this local name,
			// the element is left to the base factory, for example as a literal result element.
			if (@class == null)
			{
				return base.makeElementNode(parent, elementName, elementType, nilled != 0, attlist, namespaces, namespacesUsed, pipe, locationId, sequence);
			}
			string baseURI = null;
			// When the pipeline has no location provider, the element keeps a null base URI and
			// line and column numbers of -1.
			int lineNumber = -1;
			int columnNumber = -1;
			net.sf.saxon.@event.LocationProvider locationProvider = pipe.getLocationProvider();
			if (locationProvider != null)
			{
				baseURI = locationProvider.getSystemId(locationId);
				lineNumber = locationProvider.getLineNumber(locationId);
				columnNumber = locationProvider.getColumnNumber(locationId);
			}
			string localPart2 = elementName.getLocalPart();
			// class2 is the class the returned element must have. It starts as the extension class
			// and may be replaced by the Saxon-namespace check below.
			java.lang.Class class2 = @class;
			net.sf.saxon.style.StyleElement styleElement;
			if (this.allowExtensions)
			{
				try
				{
					// The class is instantiated reflectively with this factory's caller id.
					// Instantiation or access failures are rethrown as IllegalStateException,
					// wrapping the cause.
					styleElement = (net.sf.saxon.style.StyleElement)@class.newInstance(getCallerID());
				}
				catch (java.lang.InstantiationException ex)
				{
					java.lang.InstantiationException err = ByteCodeHelper.MapException<java.lang.InstantiationException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
					throw new java.lang.IllegalStateException(err);
				}
				catch (java.lang.IllegalAccessException ex2)
				{
					java.lang.IllegalAccessException err2 = ByteCodeHelper.MapException<java.lang.IllegalAccessException>(ex2, ByteCodeHelper.MapFlags.NoRemapping);
					throw new java.lang.IllegalStateException(err2);
				}
			}
			else
			{
				styleElement = new net.sf.saxon.style.AbsentExtensionElement();
				net.sf.saxon.trans.XPathException validationError = new net.sf.saxon.trans.XPathException("Extension instructions are disabled");
				((net.sf.saxon.style.AbsentExtensionElement)styleElement).setValidationError(validationError, 3);
				class2 = ikvm.@internal.ClassLiteral<net.sf.saxon.style.AbsentExtensionElement>.Value;
			}
			// Namespace declarations are set before initialise so that attribute processing can
			// resolve prefixes.
			styleElement.setNamespaceDeclarations(namespaces, namespacesUsed);
			try
			{
				styleElement.initialise(elementName, elementType, attlist, parent, sequence);
				styleElement.setLocation(baseURI, lineNumber, columnNumber);
				styleElement.processStandardAttributes("http://www.w3.org/1999/XSL/Transform");
			}
			catch (net.sf.saxon.trans.XPathException ex3)
			{
				net.sf.saxon.trans.XPathException validationError2 = ByteCodeHelper.MapException<net.sf.saxon.trans.XPathException>(ex3, ByteCodeHelper.MapFlags.NoRemapping);
				styleElement.setValidationError(validationError2, 1);
			}
			// A non-top-level element in the Saxon namespace, without that namespace declared in
			// extension-element-prefixes, triggers warning SXWN9008. The element is then rebuilt
			// as a literal result element.
			if (java.lang.String.instancehelper_equals(uRI, "http://saxon.sf.net/") && flag == 0 && !styleElement.isExtensionNamespace("http://saxon.sf.net/"))
			{
				try
				{
					net.sf.saxon.trans.XPathException ex4 = new net.sf.saxon.trans.XPathException("saxon:" + localPart2 + " is not being treated as an extension instruction because the namespace " + " http://saxon.sf.net/ has not been declared in extension-element-prefixes");
					((net.sf.saxon.trans.XPathException)ex4).setLocator(styleElement);
					((net.sf.saxon.trans.XPathException)ex4).setErrorCode("SXWN9008");
					pipe.getErrorListener().warning(ex4);
				}
				catch (javax.xml.transform.TransformerException)
				{
				}
				class2 = ikvm.@internal.ClassLiteral<net.sf.saxon.style.LiteralResultElement>.Value;
			}
			net.sf.saxon.style.StyleElement result;
			// If the required class matches the class already built, that object is returned as it
			// is.
			if (java.lang.Object.instancehelper_equals(class2, java.lang.Object.instancehelper_getClass(styleElement)))
			{
				result = styleElement;
			}
			else
			{
				net.sf.saxon.style.StyleElement styleElement2;
				try
				{
					// A fresh instance of the required class takes over the initialised element
					// through substituteFor. A failure here becomes
					// TransformerFactoryConfigurationError naming the class.
					styleElement2 = (net.sf.saxon.style.StyleElement)class2.newInstance(getCallerID());
				}
				catch (java.lang.InstantiationException ex5)
				{
					java.lang.InstantiationException ex6 = ByteCodeHelper.MapException<java.lang.InstantiationException>(ex5, ByteCodeHelper.MapFlags.NoRemapping);
					throw new javax.xml.transform.TransformerFactoryConfigurationError(ex6, "Failed to create instance of " + class2.getName());
				}
				catch (java.lang.IllegalAccessException ex8)
				{
					java.lang.IllegalAccessException ex9 = ByteCodeHelper.MapException<java.lang.IllegalAccessException>(ex8, ByteCodeHelper.MapFlags.NoRemapping);
					throw new javax.xml.transform.TransformerFactoryConfigurationError(ex9, "Failed to access class " + class2.getName());
				}
				styleElement2.substituteFor(styleElement);
				result = styleElement2;
			}
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				160, 67, 118, 159, 160, 96, 136, 136, 136, 136, 
				136, 136, 136, 136, 136, 136, 136, 136, 136, 136, 
				170
			})]
		protected internal override net.sf.saxon.style.StyleElement makeXSLElement(int f)
		{
			// The added element classes apply only when the processor version compares at least
			// equal to 3. Below that, each code, 133 included, goes to the base factory.
			if (this.getXsltProcessorVersion().compareTo(net.sf.saxon.value.DecimalValue.THREE) >= 0)
			{
				// Codes not listed here fall through to the base factory as well.
				switch (f)
				{
					case 133:
						return new com.weldelia.xsltextn.XSLBreak();
					case 135:
						return new com.weldelia.xsltextn.XSLCatch();
					case 148:
						return new com.weldelia.xsltextn.XSLEvaluate();
					case 152:
						return new com.weldelia.xsltextn.XSLFork();
					case 164:
						return new com.weldelia.xsltextn.XSLIterate();
					case 167:
						return new com.weldelia.xsltextn.XSLMerge();
					case 168:
						return new com.weldelia.xsltextn.XSLMergeAction();
					case 169:
						return new com.weldelia.xsltextn.XSLMergeInput();
					case 170:
						return new com.weldelia.xsltextn.XSLMergeKey();
					case 171:
						return new com.weldelia.xsltextn.XSLMergeSource();
					case 174:
						return new com.weldelia.xsltextn.XSLMode();
					case 177:
						return new com.weldelia.xsltextn.XSLNextIteration();
					case 182:
						return new com.weldelia.xsltextn.XSLOnCompletion();
					case 207:
						return new com.weldelia.xsltextn.XSLTry();
				}
			}
			return base.makeXSLElement(f);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				160, 113, 105, 99, 130, 104, 130, 114, 99, 162, 
				104, 113, 127, 3, 97
			})]
		public override bool isElementAvailable(string uri, string localName)
		{
			// The base answer comes first, so standard elements stay available even when
			// extensions are off.
			int num = base.isElementAvailable(uri, localName) ? 1 : 0;
			if (num != 0)
			{
				return true;
			}
			if (!this.allowExtensions)
			{
				return false;
			}
			// The factory lookup by namespace URI mirrors makeElementNode and uses the same
			// unchecked cast.
			com.weldelia.xsltextn.ExtensionElementFactory extensionElementFactory = ((com.weldelia.config.ProfessionalConfiguration)this.config).getExtensionElementFactory(uri);
			if (extensionElementFactory == null)
			{
				return false;
			}
			try
			{
				// An instance is created only to ask isInstruction. If getExtensionClass returns
				// null, the call on it throws, and the handler below turns that into false.
				java.lang.Class extensionClass = extensionElementFactory.getExtensionClass(localName);
				net.sf.saxon.style.StyleElement styleElement = (net.sf.saxon.style.StyleElement)extensionClass.newInstance(getCallerID());
				int isInstruction = styleElement.isInstruction() ? 1 : 0;
				if (isInstruction != 0)
				{
					return true;
				}
			}
			catch (System.Exception x)
			{
				// Throwables that map to java.lang.Exception are absorbed and give false. Anything
				// else is rethrown unchanged.
				if (ByteCodeHelper.MapException<java.lang.Exception>(x, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			return false;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID getCallerID()
		{
			// The caller id is created lazily on first use and then shared by every factory
			// instance for reflective instantiation.
			if (com.weldelia.xsltextn.StyleNodeFactoryPE.callerID == null)
			{
				com.weldelia.xsltextn.StyleNodeFactoryPE.callerID = new StyleNodeFactoryPE.FactoryCallerID();
			}
			return com.weldelia.xsltextn.StyleNodeFactoryPE.callerID;
		}
		
		// Serialization constructor; it only passes the stored data to the base class.
		[HideFromJava]
		protected StyleNodeFactoryPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		[Signature("Lnet/sf/saxon/expr/sort/IntHashMap<Ljava/lang/Class;>;")]
		protected internal net.sf.saxon.expr.sort.IntHashMap userStyles;
		
		// When false, makeElementNode never builds extension classes and isElementAvailable
		// reports only base elements.
		protected internal bool allowExtensions;
		
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;
		
		// A marker type with no members. Its single instance, from getCallerID, is passed to
		// Class.newInstance as the calling context.
		private sealed class FactoryCallerID : ikvm.@internal.CallerID
		{
			internal FactoryCallerID()
			{
			}
		}
	}
}
