/*
 * Compiles and runs an XPath expression whose text is known only at run time, as one node in a
 * Saxon expression tree. The constructor and the simplify, typeCheck and optimize passes handle
 * four child expressions (the expression text, base URI, namespace context and schema-aware flag)
 * plus optional with-param values. simplify and typeCheck also record static context that iterate
 * needs later. At run time iterate builds a key from the evaluated strings and looks it up in an
 * LRU cache kept per controller and per instruction. On a miss it parses, type-checks, optimizes
 * and slot-allocates the text, then runs the result in a new stack frame filled with parameter
 * values.
 */
using System;

namespace com.weldelia.expr {
/// <summary>
/// The static item type and cardinality come from requiredType, because the real expression is
/// unknown until run time; iterate enforces that type on each compiled expression.
/// </summary>
[System.Serializable]
public sealed class EvaluateInstr : net.sf.saxon.expr.Expression {
    private net.sf.saxon.expr.Expression xpath;
    private net.sf.saxon.value.SequenceType requiredType;
    /// <summary>
    /// When null, iterate uses staticBaseUri instead.
    /// </summary>
    private net.sf.saxon.expr.Expression baseUriExpr;
    /// <summary>
    /// When null, the namespaces recorded in staticNamespaceResolver and defaultElementNamespace
    /// are used instead of a node's namespaces.
    /// </summary>
    private net.sf.saxon.expr.Expression namespaceContextExpr;
    /// <summary>
    /// Must evaluate to "yes" or "no"; iterate raises XTDE0030 otherwise.
    /// </summary>
    private net.sf.saxon.expr.Expression schemaAwareExpr;
    /// <summary>
    /// Fields from here to decimalFormatManager are copied from the stylesheet's static context
    /// during simplify, so that a fresh context can be built for each run-time compile.
    /// </summary>
    private string staticBaseUri;
    private java.util.Set importedSchemaNamespaces;
    private net.sf.saxon.om.NamespaceResolver staticNamespaceResolver;
    private string defaultElementNamespace;
    private net.sf.saxon.trans.DecimalFormatManager decimalFormatManager;
    private net.sf.saxon.expr.instruct.Executable executable;
    /// <summary>
    /// Parameter i is stored in local slot i of the evaluated expression's stack frame.
    /// </summary>
    private net.sf.saxon.expr.instruct.WithParam[] actualParams;

    /// <summary>
    /// Adopting each child makes this instruction its parent in the expression tree.
    /// </summary>
    public EvaluateInstr(net.sf.saxon.expr.Expression xpath, net.sf.saxon.value.SequenceType requiredType, net.sf.saxon.expr.Expression baseUriExpr, net.sf.saxon.expr.Expression namespaceContextExpr, net.sf.saxon.expr.Expression schemaAwareExpr) {
        this.xpath = xpath;
        this.requiredType = requiredType;
        this.baseUriExpr = baseUriExpr;
        this.namespaceContextExpr = namespaceContextExpr;
        this.schemaAwareExpr = schemaAwareExpr;
        adoptChildExpression(xpath);
        adoptChildExpression(baseUriExpr);
        adoptChildExpression(namespaceContextExpr);
        adoptChildExpression(schemaAwareExpr);
    }

    /// <summary>
    /// Parameters must be set before typeCheck runs if they are to be type-checked, declared and
    /// bound.
    /// </summary>
    public void setActualParameters(net.sf.saxon.expr.instruct.WithParam[] @params) {
        actualParams = @params;
    }

    public override net.sf.saxon.expr.Expression simplify(net.sf.saxon.expr.parser.ExpressionVisitor visitor) {
        xpath = visitor.simplify(xpath);
        baseUriExpr = visitor.simplify(baseUriExpr);
        namespaceContextExpr = visitor.simplify(namespaceContextExpr);
        schemaAwareExpr = visitor.simplify(schemaAwareExpr);
        // The executable provides the function library for run-time compiles.
        executable = visitor.getExecutable();
        net.sf.saxon.expr.StaticContext env = visitor.getStaticContext();
        staticBaseUri = env.getBaseURI();
        staticNamespaceResolver = env.getNamespaceResolver();
        defaultElementNamespace = env.getDefaultElementNamespace();
        importedSchemaNamespaces = env.getImportedSchemaNamespaces();
        decimalFormatManager = env.getDecimalFormatManager();
        return this;
    }

    public override net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType) {
        // Covers a typeCheck that runs without a previous simplify.
        if (staticBaseUri == null) {
            staticBaseUri = visitor.getStaticContext().getBaseURI();
        }
        xpath = visitor.typeCheck(xpath, contextItemType);
        adoptChildExpression(xpath);
        baseUriExpr = visitor.typeCheck(baseUriExpr, contextItemType);
        adoptChildExpression(baseUriExpr);
        namespaceContextExpr = visitor.typeCheck(namespaceContextExpr, contextItemType);
        adoptChildExpression(namespaceContextExpr);
        schemaAwareExpr = visitor.typeCheck(schemaAwareExpr, contextItemType);
        adoptChildExpression(schemaAwareExpr);
        executable = visitor.getExecutable();
        // Parameter select expressions are checked with the same context item type as the
        // children.
        net.sf.saxon.expr.instruct.WithParam.typeCheck(actualParams, visitor, contextItemType);
        return this;
    }

    public override net.sf.saxon.expr.Expression optimize(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType) {
        xpath = visitor.optimize(xpath, contextItemType);
        adoptChildExpression(xpath);
        baseUriExpr = visitor.optimize(baseUriExpr, contextItemType);
        adoptChildExpression(baseUriExpr);
        namespaceContextExpr = visitor.optimize(namespaceContextExpr, contextItemType);
        adoptChildExpression(namespaceContextExpr);
        schemaAwareExpr = visitor.optimize(schemaAwareExpr, contextItemType);
        adoptChildExpression(schemaAwareExpr);
        net.sf.saxon.expr.instruct.WithParam.optimize(visitor, actualParams, contextItemType);
        return this;
    }

    public sealed override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th) {
        return requiredType.getPrimaryType();
    }

    protected internal override int computeCardinality() {
        return requiredType.getCardinality();
    }

    /// <summary>
    /// If the offer takes the whole instruction, its replacement is returned unchanged; otherwise
    /// the parameters and each child are offered the promotion separately.
    /// </summary>
    public override net.sf.saxon.expr.Expression promote(net.sf.saxon.expr.parser.PromotionOffer offer, net.sf.saxon.expr.Expression parent) {
        net.sf.saxon.expr.Expression promoted = offer.accept(parent, this);
        if (promoted != null) {
            return promoted;
        }
        net.sf.saxon.expr.instruct.WithParam.promoteParams(this, actualParams, offer);
        xpath = doPromotion(xpath, offer);
        baseUriExpr = doPromotion(baseUriExpr, offer);
        namespaceContextExpr = doPromotion(namespaceContextExpr, offer);
        schemaAwareExpr = doPromotion(schemaAwareExpr, offer);
        return this;
    }

    /// <summary>
    /// Path analysis is refused because the expression that will navigate the document is known
    /// only at run time.
    /// </summary>
    public override net.sf.saxon.expr.parser.PathMap.PathMapNodeSet addToPathMap(net.sf.saxon.expr.parser.PathMap pathMap, net.sf.saxon.expr.parser.PathMap.PathMapNodeSet pathMapNodeSet) {
        throw new java.lang.UnsupportedOperationException("Cannot do document projection when xsl:evaluate is used");
    }

    public override int computeDependencies() {
        // Starts from a fixed base mask and ORs in each child's dependencies, skipping the
        // optional children that are null.
        int dependencies = 639;
        dependencies |= xpath.getDependencies();
        if (baseUriExpr != null) {
            dependencies |= baseUriExpr.getDependencies();
        }
        if (namespaceContextExpr != null) {
            dependencies |= namespaceContextExpr.getDependencies();
        }
        dependencies |= schemaAwareExpr.getDependencies();
        return dependencies;
    }

    /// <summary>
    /// Does the same per-child promotion as promote but never offers the instruction itself.
    /// </summary>
    protected internal void promoteInst(net.sf.saxon.expr.parser.PromotionOffer offer) {
        xpath = doPromotion(xpath, offer);
        baseUriExpr = doPromotion(baseUriExpr, offer);
        namespaceContextExpr = doPromotion(namespaceContextExpr, offer);
        schemaAwareExpr = doPromotion(schemaAwareExpr, offer);
        net.sf.saxon.expr.instruct.WithParam.promoteParams(this, actualParams, offer);
    }

    /// <summary>
    /// Optional null children are left out, and parameter select expressions are appended after the
    /// four children.
    /// </summary>
    public override java.util.Iterator iterateSubExpressions() {
        java.util.ArrayList list = new java.util.ArrayList(8);
        list.add(xpath);
        if (baseUriExpr != null) {
            list.add(baseUriExpr);
        }
        if (namespaceContextExpr != null) {
            list.add(namespaceContextExpr);
        }
        list.add(schemaAwareExpr);
        net.sf.saxon.expr.instruct.WithParam.gatherXPathExpressions(actualParams, list);
        return list.iterator();
    }

    /// <summary>
    /// Every field that holds original is replaced, and true is returned if at least one matched.
    /// </summary>
    public override bool replaceSubExpression(net.sf.saxon.expr.Expression original, net.sf.saxon.expr.Expression replacement) {
        bool found = false;
        if (xpath == original) {
            xpath = replacement;
            found = true;
        }
        if (baseUriExpr == original) {
            baseUriExpr = replacement;
            found = true;
        }
        if (namespaceContextExpr == original) {
            namespaceContextExpr = replacement;
            found = true;
        }
        if (schemaAwareExpr == original) {
            schemaAwareExpr = replacement;
            found = true;
        }
        return found;
    }

    public override int getImplementationMethod() {
        return ITERATE_METHOD;
    }

    /// <summary>
    /// Child expressions are copied, while the captured static context and the executable are
    /// shared by reference with the new instance.
    /// </summary>
    public override net.sf.saxon.expr.Expression copy() {
        EvaluateInstr evaluate = new EvaluateInstr(xpath.copy(), requiredType,
                baseUriExpr != null ? baseUriExpr.copy() : null,
                namespaceContextExpr != null ? namespaceContextExpr.copy() : null,
                schemaAwareExpr != null ? schemaAwareExpr.copy() : null);
        evaluate.staticBaseUri = staticBaseUri;
        evaluate.importedSchemaNamespaces = importedSchemaNamespaces;
        evaluate.staticNamespaceResolver = staticNamespaceResolver;
        evaluate.defaultElementNamespace = defaultElementNamespace;
        evaluate.decimalFormatManager = decimalFormatManager;
        evaluate.executable = executable;
        evaluate.actualParams = net.sf.saxon.expr.instruct.WithParam.copy(actualParams);
        return evaluate;
    }

    public override net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext context) {
        // The expression text is evaluated on each call, so one instruction can compile a
        // different expression each time.
        string expressionText = xpath.evaluateAsString(context).toString();
        string baseUri;
        if (baseUriExpr == null) {
            baseUri = staticBaseUri;
        } else {
            baseUri = baseUriExpr.evaluateAsString(context).toString();
        }
        net.sf.saxon.om.NodeInfo namespaceContext = null;
        if (namespaceContextExpr != null) {
            // The namespace context item is cast to a node; its in-scope namespaces become the
            // static namespaces.
            namespaceContext = (net.sf.saxon.om.NodeInfo)namespaceContextExpr.evaluateItem(context);
        }
        string schemaAware = schemaAwareExpr.evaluateAsString(context).toString();
        if (!"yes".Equals(schemaAware) && !"no".Equals(schemaAware)) {
            net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("The schema-aware attribute of xsl:evaluate must be 'yes' or 'no'");
            err.setErrorCode("XTDE0030");
            err.setLocator((javax.xml.transform.SourceLocator)this);
            err.setXPathContext(context);
            throw err;
        }

        net.sf.saxon.expr.Expression expr = null;
        net.sf.saxon.expr.instruct.SlotManager slotMap = null;
        // Key example: base URI "file:/a.xsl", flag "no", text "1+1" gives "file:/a.xsl##no##1+1".
        // A namespace node appends "##" and its generated id, so equal text under different
        // namespace nodes compiles separately. Size estimate: text length plus base URI length (4
        // if null) plus 40.
        net.sf.saxon.tree.util.FastStringBuffer keyBuffer = new net.sf.saxon.tree.util.FastStringBuffer(
                expressionText.Length + (baseUri != null ? baseUri.Length : 4) + 40);
        keyBuffer.append(baseUri);
        keyBuffer.append("##");
        keyBuffer.append(schemaAware);
        keyBuffer.append("##");
        keyBuffer.append(expressionText);
        if (namespaceContext != null) {
            keyBuffer.append("##");
            namespaceContext.generateId(keyBuffer);
        }
        string cacheKey = keyBuffer.toString();

        // The cache lives in the controller's user data under this instruction, so each
        // instruction gets a separate cache for each transformation; a newly created cache is
        // empty, so the lookup is skipped.
        net.sf.saxon.expr.sort.LRUCache cache = (net.sf.saxon.expr.sort.LRUCache)context.getController().getUserData(this, "xsl:evaluate");
        if (cache == null) {
            cache = new net.sf.saxon.expr.sort.LRUCache(100);
            context.getController().setUserData(this, "xsl:evaluate", cache);
        } else {
            object[] cached = (object[])cache.get(cacheKey);
            if (cached != null) {
                expr = (net.sf.saxon.expr.Expression)cached[0];
                slotMap = (net.sf.saxon.expr.instruct.SlotManager)cached[1];
            }
        }

        // Cache miss: compile the text against a static context built from the recorded values.
        if (expr == null) {
            net.sf.saxon.sxpath.DedicatedStaticContext env = new net.sf.saxon.sxpath.DedicatedStaticContext(context.getConfiguration());
            env.setBaseURI(baseUri);
            env.setExecutable(executable);
            // Dynamic expressions are compiled at XPath language level three.
            env.setXPathLanguageLevel(net.sf.saxon.value.DecimalValue.THREE);
            // A supplied namespace node replaces both the recorded namespace resolver and the
            // recorded default element namespace.
            if (namespaceContextExpr != null) {
                env.setNamespaces(namespaceContext);
            } else {
                env.setNamespaceResolver(staticNamespaceResolver);
                env.setDefaultElementNamespace(defaultElementNamespace);
            }
            env.setFunctionLibrary(executable.getFunctionLibrary());
            env.setDecimalFormatManager(decimalFormatManager);
            // Imported schema namespaces become visible only when the flag is "yes".
            if ("yes".Equals(schemaAware)) {
                env.setImportedSchemaNamespaces(importedSchemaNamespaces);
            }
            // Parameter names are declared in array order, so declared variable i matches local
            // slot i filled below.
            if (actualParams != null) {
                foreach (net.sf.saxon.expr.instruct.WithParam param in actualParams) {
                    env.declareVariable(param.getVariableQName());
                }
            }
            try {
                expr = net.sf.saxon.expr.parser.ExpressionTool.make(expressionText, env, env, 0, 0, 1, null);
            } catch (net.sf.saxon.trans.XPathException e) {
                // A parse error is wrapped with the expression text in its message, keeping the
                // original error code.
                net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException(
                        "Static error in XPath expression supplied to xsl:evaluate: " +
                        java.lang.Throwable.instancehelper_getMessage(e) +
                        ". Expression: {" + expressionText + "}");
                err.setErrorCodeQName(e.getErrorCodeQName());
                throw err;
            }
            net.sf.saxon.expr.parser.RoleLocator role = new net.sf.saxon.expr.parser.RoleLocator(12, expressionText, 0);
            net.sf.saxon.expr.parser.ExpressionVisitor visitor = net.sf.saxon.expr.parser.ExpressionVisitor.make(env, expr.getExecutable());
            // Checking against requiredType makes the result match what getItemType and
            // computeCardinality report.
            expr = net.sf.saxon.expr.parser.TypeChecker.staticTypeCheck(expr, requiredType, false, role, visitor);
            net.sf.saxon.type.ItemType contextItemType = net.sf.saxon.type.Type.ITEM_TYPE;
            expr = net.sf.saxon.expr.parser.ExpressionTool.resolveCallsToCurrentFunction(expr, env.getConfiguration());
            // The context item type is any item, and the flag is set when no context item exists
            // at the call that compiles this entry.
            net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType cit = new net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType(contextItemType, context.getContextItem() == null);
            expr = visitor.typeCheck(expr, cit);
            expr = visitor.optimize(expr, cit);
            slotMap = env.getStackFrameMap();
            // Slots for the expression's own variables are numbered after the declared parameters,
            // so parameters keep the first slots.
            net.sf.saxon.expr.parser.ExpressionTool.allocateSlots(expr, slotMap.getNumberOfVariables(), slotMap);
            if (cacheKey != null) {
                // The compiled expression is stored with its slot map, because the frame opened at
                // run time needs that map.
                cache.put(cacheKey, new object[] { expr, slotMap });
            }
        }

        // A new major context gives the evaluated expression its own stack frame; parameter values
        // are still computed in the caller's context.
        net.sf.saxon.expr.XPathContextMajor c2 = context.newContext();
        c2.openStackFrame(slotMap);
        if (actualParams != null) {
            for (int i = 0; i < actualParams.Length; i++) {
                c2.setLocalVariable(i, actualParams[i].getSelectValue(context));
            }
        }
        // Results come back as an iterator over the compiled expression in the new context.
        return expr.iterate(c2);
    }

    /// <summary>
    /// Only the expression-text child appears in the explain output.
    /// </summary>
    public override void explain(net.sf.saxon.trace.ExpressionPresenter @out) {
        @out.startElement("evaluate");
        xpath.explain(@out);
        @out.endElement();
    }
}
}
