using System;
using javax.xml.transform.stream;
using javax.xml.transform;
using com.weldelia.config;
using com.weldelia.config.ee;
using net.sf.saxon.lib;
using net.sf.saxon;

namespace com.weldelia.config.ee {
    /// <summary>
    /// Implements SchemaURIResolver; it must be bound to a configuration before resolve is called.
    /// </summary>
    public class StandardSchemaResolver:java.lang.Object, net.sf.saxon.lib.SchemaURIResolver
    {

        /// <summary>
        /// One shared zero-length array, returned on every successful resolve so no new array is
        /// allocated per call.
        /// </summary>
        private static readonly StreamSource[] EMPTY_SOURCE_ARRAY = new StreamSource[0];

        private Object config;   // an EnterpriseConfiguration


        /**
   *  Constructs a StandardSchemaResolver
   */

        public StandardSchemaResolver() { }


        /**
  * Constructor taking the configuration
  * @param config The configuration containing this schema resolver object
  */

        public StandardSchemaResolver(Object config)
        {
            // The cast throws InvalidCastException for anything that is not an
            // EnterpriseConfiguration, so a wrong kind of configuration fails here rather than
            // later.
            this.config = (EnterpriseConfiguration)config;
        }


        public virtual void setConfiguration(net.sf.saxon.Configuration config)
        {
            this.config = (EnterpriseConfiguration)config;
        }
        public virtual net.sf.saxon.Configuration getConfiguration()
        {
            return (net.sf.saxon.Configuration)this.config;
        }

        /**
  *  Return the requested schemaDocuments based on the target namespace and
  * includes/imports.
  *  @param targetNamespace Namespace specified
  *  @param baseURI  The base URI of the include or import element
  *  @param locations the URIs of the referenced schema document.
  *  @return array of Sources
 * @throws XPathException 
  */

        public virtual Source[] resolve(String targetNamespace, String baseURI, String[] locations)
        {
            // Built with the parameterless constructor and never given a configuration, the
            // resolver stops here with a NullPointerException.
            if (this.config == null) {
                throw new java.lang.NullPointerException("No configuration supplied to schema URI resolver");
            }
            EnterpriseConfiguration c = (EnterpriseConfiguration)this.config;

            // Every call returns an empty array, whatever the namespace, base URI or locations.
            return EMPTY_SOURCE_ARRAY;
        }


    }

}
