/*
 * Holds a by-name reference to an attribute group and resolves it lazily. It looks first in the
 * compiler's prepared schema, then in the configuration's super schema, and marks the reference
 * dangling once neither has it. fixup checks the reference and then walks the chain of groups for
 * cycles. validate runs fixup on its first call and afterwards reuses the recorded fixup status.
 * Cycle detection and wildcard lookup both carry a stack of the components currently being
 * followed, so that recursion through groups can detect when it has come back to itself.
 */
using System;
using com.weldelia.config;

namespace com.weldelia.ee.schema
{
    public sealed class AttributeGroupReference : SchemaStructure, ComponentReference
    {
        private net.sf.saxon.om.StructuredQName qName;
        private AttributeGroupDecl target;
        /// <summary>
        /// Set once both lookups in tryToResolve fail; after that, tryToResolve does nothing.
        /// </summary>
        private bool dangling;
        
        public override void lookForCycles(java.util.Stack references, SchemaCompiler compiler)
        {
            // For language version 11, the method returns before the stack is examined, so no
            // circularity error can arise here.
            if (compiler.getLanguageVersion() == 11)
            {
                return;
            }
            
            try
            {
                // The stack holds the references on the current path, so finding this one means
                // following its group has led back to it.
                if (references.contains(this))
                {
                    throw new net.sf.saxon.type.SchemaException("The definition of attribute group " +
                                                                net.sf.saxon.trans.Err.wrap(
                                                                    (String) getTargetComponentName()
                                                                        .getDisplayName()) + " is circular");
                }
                net.sf.saxon.om.StructuredQName otherTarget = getTargetComponentName();
                if (otherTarget == null)
                {
                    return;
                }
                AttributeGroupDecl group = compiler.getPreparedSchema().getAttributeGroup(otherTarget);
                // A name missing from the prepared schema ends the walk without raising an error.
                if (group != null)
                {
                    // Pushing before recursing and popping afterwards keeps only the current path
                    // on the stack, so two sibling references to the same group are not reported
                    // as a cycle.
                    references.push(this);
                    group.lookForCycles(references, compiler);
                    references.pop();
                }
            } catch (net.sf.saxon.type.SchemaException e) {
                // The catch runs at every reference level as the exception unwinds, so each
                // reference on the path gets this replacement name before the error propagates.
                this.setTargetComponentName(net.sf.saxon.om.StandardNames.jia);
                throw e;
            }
        }

        protected internal AttributeWildcard getAttributeWildcard(SchemaCompiler compiler, java.util.Stack stack)
        {
            tryToResolve(compiler);
            if (target == null)
            {
                throw new MissingComponentExceptionImpl(this);
            }
            // The target being on the stack means its wildcard is already being computed further
            // up, so null ends the recursion instead of looping.
            if (stack.contains(target))
            {
                return null;
            }
            return target.getAttributeWildcard(compiler, stack);
        }

        public net.sf.saxon.type.SchemaComponent getTarget()
        {
            if (target == null)
            {
                throw new MissingComponentExceptionImpl(this);
            }
            return target;
        }

        public bool validate(SchemaCompiler compiler)
        {
            // The first call runs fixup and copies its outcome into both statuses; later calls map
            // the stored fixup status onto the validation status without repeating fixup.
            if (getFixupStatus() == net.sf.saxon.type.SchemaComponent.ValidationStatus.lao)
            {
                if (fixup(compiler))
                {
                    setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
                    setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
                    return true;
                }
                // Fixup has failed
                setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
                setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
                return false;
            }
            if (getFixupStatus() == net.sf.saxon.type.SchemaComponent.ValidationStatus.las)
            {
                setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
                return false;
            }
            // Fixup has already succeeded
            setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
            return true;
        }

        public void setTargetComponentName(net.sf.saxon.om.StructuredQName target)
        {
            qName = target;
        }

        public void tryToResolve(SchemaCompiler compiler) {
            if (!dangling) {
                if (compiler != null) {
                    PreparedSchema schema = compiler.getPreparedSchema();
                    // An already-resolved target is kept, so repeated calls do not look it up
                    // again.
                    if (target == null) {
                        target = schema.getAttributeGroup(getTargetComponentName());
                    }
                }
                // This fallback also runs when compiler is null, so the reference can still
                // resolve against the super schema without a compiler.
                if (target == null) {
                    target = ((EnterpriseConfiguration)getConfiguration()).getSuperSchema()
                            .getAttributeGroup(getTargetComponentName());
                }
                if (target == null) {
                    dangling = true;
                }
            }
        }

        public override bool fixup(SchemaCompiler compiler)
        {
            AttributeGroupDecl target = (AttributeGroupDecl) PreparedSchema.validateReference(this, compiler, false);
            if (target == null) {
                this.setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
                return false;
            }
            // A fresh stack starts each cycle walk, and a circular definition escapes fixup as a
            // SchemaException before the statuses below are set.
            this.lookForCycles(new java.util.Stack(), compiler);
            this.setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
            this.setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
            return true;
        }

        public net.sf.saxon.om.StructuredQName getTargetComponentName()
        {
            return qName;
        }

        public AttributeGroupReference(Object config, net.sf.saxon.om.StructuredQName target)
        {
            dangling = false;
            setConfiguration(config);
            setTargetComponentName(target);
        }
        
        public bool isResolved()
        {
            return (target != null);
        }
        
        public bool isDangling()
        {
            return dangling;
        }
        
        public int getSymbolSpace()
        {
            return 805;
        }

        /// <summary>
        /// Starts the wildcard search with an empty stack, so only cycles met during this one call
        /// can stop it.
        /// </summary>
        public AttributeWildcard getAttributeWildcard(SchemaCompiler compiler){
            return getAttributeWildcard(compiler, new java.util.Stack());
        }

        public override void elaborate(SchemaCompiler compiler){}
    }
}
