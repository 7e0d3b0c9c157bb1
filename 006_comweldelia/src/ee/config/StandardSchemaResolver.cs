/*
 * Resolves a target namespace and its list of location hints into schema Source objects. It works
 * against an enterprise configuration object that it reaches only through method handles bound at
 * run time. resolve reads nothing when the namespace already has a schema and multiple schema
 * imports are off. It serves the XLink and XPath functions namespaces from bundled resources. For
 * any other namespace it tries a plug-in URIResolver on each hint and falls back to the
 * configuration's system resolver. A configuration must be supplied before resolve is called.
 */
using System;
namespace com.weldelia.ee.config
{
	using StandardEntityResolver = net.sf.saxon.lib.StandardEntityResolver;
	using StandardURIResolver = net.sf.saxon.lib.StandardURIResolver;
	using XPathException = net.sf.saxon.trans.XPathException;
	using CallerID = ikvm.@internal.CallerID;
	using InputSource = org.xml.sax.InputSource;
	using Class = java.lang.Class;
	using Object = java.lang.Object;
	using Source = javax.xml.transform.Source;
	using TransformerException = javax.xml.transform.TransformerException;
	using URIResolver = javax.xml.transform.URIResolver;
	using StreamSource = javax.xml.transform.stream.StreamSource;
	using SAXSource = javax.xml.transform.sax.SAXSource;
	using SchemaURIResolver = net.sf.saxon.lib.SchemaURIResolver;
	using Feature = net.sf.saxon.lib.Feature;
	using Configuration = net.sf.saxon.Configuration;
	
	/// <summary> Saxon-EE has a single schema resolver which handles all schema components, whether processed
	/// offline or inline.<p/>
	/// 
	/// This version does not depend only on the Configuration for retrieving the resource, but can also use
	/// an instance of URIResolver. This provides a means for a user to plug in another schema resolver at API level.
	/// 
	/// </summary>
	
	public class StandardSchemaResolver:Object, SchemaURIResolver
	{
		/// <summary>
		/// Held as object: getConfiguration casts it back to Configuration, and every helper below
		/// receives it as the target of the bound call.
		/// </summary>
		private object config;
		/// <summary>
		/// May be null; when resolve finds it null it is filled from the configuration and then
		/// kept for later calls.
		/// </summary>
		private URIResolver uriResolver;
		/// <summary>
		/// Shared zero-length result for the case where nothing is to be read.
		/// </summary>
		private static StreamSource[] EMPTY_SOURCE_ARRAY = new StreamSource[0];
		
		internal static Class enterpriseConfigurationClass;
		private static CallerID callerID;
		/// <summary>
		/// Each handle is bound lazily by its wrapper method below on first use, then reused for
		/// all later calls in every instance.
		/// </summary>
		internal static IKVM.Runtime.MH<object, string, bool> isSchemaAvailableHandle;
		internal static IKVM.Runtime.MH<object, Feature, object> getConfigurationPropertyHandle;
		internal static IKVM.Runtime.MH<object, URIResolver> getURIResolverHandle;
		internal static IKVM.Runtime.MH<object, StandardURIResolver> getSystemURIResolverHandle;
		
		public StandardSchemaResolver()
		{
		}
		
		/// <summary>
		/// A non-null config is cast to the enterprise configuration class, but the field stores
		/// the argument itself.
		/// </summary>
		public StandardSchemaResolver(object config)
		{
			object config0 = config;
			
			if (config != null)
			{
				config0 = IKVM.Runtime.ByteCodeHelper.DynamicCast(config0, getEnterpriseConfigurationClass());
			}
			
			this.config = config;
		}
		
		/// <summary>
		/// Like the one-argument constructor, and also records a resolver that resolve consults
		/// before the configuration's own resolvers.
		/// </summary>
		public StandardSchemaResolver(object config, URIResolver resolver)
		{
			object config0 = config;
			
			if (config != null)
			{
				config0 = IKVM.Runtime.ByteCodeHelper.DynamicCast(config0, getEnterpriseConfigurationClass());
			}
			
			this.config = config;
			this.uriResolver = resolver;
		}
		
		/// <summary>
		/// Unlike the constructors, this stores the cast result; a null config leaves the field
		/// null, so resolve will then throw.
		/// </summary>
		public virtual void  setConfiguration(Configuration config)
		{
			object config0 = config;
			
			if ((object) config != null)
			{
				config0 = IKVM.Runtime.ByteCodeHelper.DynamicCast(config0, getEnterpriseConfigurationClass());
			}
			
			this.config = config0;
		}
		
		public virtual Configuration getConfiguration()
		{
			return (Configuration) config;
		}
		
		/// <seealso cref="SchemaURIResolver.resolve">
		/// </seealso>
		public virtual Source[] resolve(string targetNamespace, string baseURI, string[] locations)
		{
			if (config == null)
			{
				throw new java.lang.NullPointerException("No configuration supplied to schema URI resolver");
			}
			
			// If the namespace already has a schema loaded and multiple schema imports are off, no
			// documents are returned, so nothing is read again. With multiple schema imports on, the
			// locations are resolved as usual.
			if (isSchemaAvailable(config, targetNamespace) && !((java.lang.Boolean) getConfigurationProperty(config, Feature.MULTIPLE_SCHEMA_IMPORTS)).booleanValue())
			{
				return EMPTY_SOURCE_ARRAY;
			}
			
			// Namespaces with a bundled schema are fetched through StandardEntityResolver, and
			// their location hints are ignored.
			if ("http://www.w3.org/1999/xlink".Equals(targetNamespace))
			{
				string xlinkSchema = "w3c/xlink/xlink.xsd";
				InputSource input = StandardEntityResolver.fetch(xlinkSchema, (Configuration) config);
				return new Source[]{new SAXSource(input)};
			}
			else if ("http://www.w3.org/2005/xpath-functions".Equals(targetNamespace))
			{
				string functionsSchema = "xpath-functions.xsd";
				InputSource input = StandardEntityResolver.fetch(functionsSchema, (Configuration) config);
				return new Source[]{new SAXSource(input)};
			}
			
			// Builds one Source per hint, in the same order; an empty locations array gives an
			// empty result.
			try
			{
				Source[] sources = new Source[locations.Length];
				for (int i = 0; i < locations.Length; i++)
				{
					
					if (uriResolver == null)
					{
						uriResolver = getURIResolver(config);
					}
					
					// Example: with two hints where the plug-in resolver returns null for the
					// first, slot 0 comes from the system resolver and slot 1 from the plug-in.
					if (uriResolver != null)
					{
						sources[i] = uriResolver.resolve(locations[i], baseURI);
					}
					
					if (sources[i] == null)
					{
						sources[i] = getSystemURIResolver(config).resolve(locations[i], baseURI);
					}
				}
				
				return sources;
			}
			catch (TransformerException e)
			{
				// A TransformerException from either resolver is rethrown wrapped as an
				// XPathException.
				throw XPathException.makeXPathException(e);
			}
		}
		
		internal static Class getEnterpriseConfigurationClass()
		{
			if (enterpriseConfigurationClass == null)
			{
				// The class is looked up by name at run time and cached, so later calls skip the
				// lookup.
				enterpriseConfigurationClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerID());
			}
			return enterpriseConfigurationClass;
		}
		
		internal static CallerID getCallerID()
		{
			if (callerID == null)
			{
				// A single LocalCallerID identifies this class to every run-time lookup made here.
				callerID = new LocalCallerID();
			}
			return callerID;
		}
		
		internal static bool isSchemaAvailable(object target, string name)
		{
			if (isSchemaAvailableHandle == null)
			{
				// The descriptor string fixes the signature that is matched, here
				// isSchemaAvailable taking a String and returning boolean.
				isSchemaAvailableHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, string, bool>>(5, "com.weldelia.config.EnterpriseConfiguration", "isSchemaAvailable", "(Ljava.lang.String;)Z", getCallerID());
			}
			return isSchemaAvailableHandle.Invoke(target, name);
		}
		
		internal static object getConfigurationProperty(object target, Feature feature)
		{
			if (getConfigurationPropertyHandle == null)
			{
				getConfigurationPropertyHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, Feature, object>>(5, "com.weldelia.config.EnterpriseConfiguration", "getConfigurationProperty", "(Lnet.sf.saxon.lib.Feature;)Ljava.lang.Object;", getCallerID());
			}
			return getConfigurationPropertyHandle.Invoke(target, feature);
		}
		
		internal static URIResolver getURIResolver(object target)
		{
			if (getURIResolverHandle == null)
			{
				getURIResolverHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, URIResolver>>(5, "com.weldelia.config.EnterpriseConfiguration", "getURIResolver", "()Ljavax.xml.transform.URIResolver;", getCallerID());
			}
			return getURIResolverHandle.Invoke(target);
		}
		
		internal static StandardURIResolver getSystemURIResolver(object target)
		{
			if (getSystemURIResolverHandle == null)
			{
				getSystemURIResolverHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, StandardURIResolver>>(5, "com.weldelia.config.EnterpriseConfiguration", "getSystemURIResolver", "()Lnet.sf.saxon.lib.StandardURIResolver;", getCallerID());
			}
			return getSystemURIResolverHandle.Invoke(target);
		}
		
		private sealed class LocalCallerID : CallerID
		{
			internal LocalCallerID()
			{
			}
		}
	}
}
