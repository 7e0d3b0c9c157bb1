using System;
using std=System.Collections.Generic;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode.map
{
    /// <summary>
    /// A MappingFunction that calls the key function for each item to be used as a key, returning an iterator
    /// over the nodes of the node set matching that key.
    ///
    /// This is used when a call of key() is evaluated with a
    /// context: the effect is to return all the nodes that match the supplied key,
    /// having arrived at that key by any of several routes.
    /// 
    /// </summary>
    public class KeyMappingFunction : java.lang.Object, MappingFunction
    {
        public XPathContext keyContext;
        public TreeInfo document;
        public KeyManager keyManager;
        public KeyDefinitionSet keySet;

        public KeyMappingFunction(XPathContext keyContext, TreeInfo document, KeyManager keyManager,
                              KeyDefinitionSet keySet)
        {
            this.keyContext = keyContext;
            this.document = document;
            this.keyManager = keyManager;
            this.keySet = keySet;
        }

        /// <summary>
        /// Each item must be an atomic value, because the cast throws InvalidCastException for any
        /// other item. Each one is looked up in the same document with the same key set and
        /// context.
        /// </summary>
        public virtual SequenceIterator map(Item item)
        {
            return keyManager.selectByKey(keySet, document, (AtomicValue)item, keyContext);
        }

    }

}
