/*
 * Holds an IndexedValue together with an expression and a string collator, all three set once by
 * the constructor and read back through getters.
 */
using System;
using net.sf.saxon.type;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.value;

namespace com.weldelia.expr {
    using IndexedValue = com.weldelia.extra.IndexedValue;
    public class IndexedSequence : java.lang.Object {
        
        /// <summary>
        /// None of the three fields has a setter, so a holder never changes after construction, and
        /// any null argument is stored as given.
        /// </summary>
        private IndexedValue sequence;
        
        private net.sf.saxon.expr.Expression exp;
        
        private net.sf.saxon.lib.StringCollator collator;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 158, 104, 103, 103, 103})]
        public IndexedSequence(IndexedValue sequence, net.sf.saxon.expr.Expression exp, net.sf.saxon.lib.StringCollator collator) {
            this.sequence = sequence;
            this.exp = exp;
            this.collator = collator;
        }
        
        public virtual IndexedValue getSequence() {
            return sequence;
        }
        
        public virtual net.sf.saxon.expr.Expression getExpression() {
            return exp;
        }
        
        public virtual net.sf.saxon.lib.StringCollator getStringCollator() {
            return collator;
        }
    }
}
