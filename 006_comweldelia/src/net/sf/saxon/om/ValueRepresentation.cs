/*
 * Declares the string-value accessors a value must provide, each allowed to throw XPathException,
 * plus a shared zero-length array constant.
 */
using System;
using net.sf.saxon.value;
using net.sf.saxon.trans;
using java.lang;

namespace net.sf.saxon.om {
    [IKVM.Attributes.Signature("<T::Lnet/sf/saxon/om/Item;>Ljava/lang/Object;")]
    public interface ValueRepresentation {
        
        /// <summary>
        /// One shared empty array that callers can return instead of allocating a new one.
        /// </summary>
        public static readonly ValueRepresentation[] EMPTY_VALUE_ARRAY = new ValueRepresentation[0];
        
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        string getStringValue();
        
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        java.lang.CharSequence getStringValueCS();
        
        /// <summary>
        /// Nested holder that exposes the same array instance as the interface constant.
        /// </summary>
        [IKVM.Attributes.HideFromJava()]
        public static class __Fields {
            
            public static readonly ValueRepresentation[] EMPTY_VALUE_ARRAY;
            
            static __Fields() {
                EMPTY_VALUE_ARRAY = ValueRepresentation.EMPTY_VALUE_ARRAY;
            }
        }
    }
}
