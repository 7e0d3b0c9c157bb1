/*
 * Turns the attributes of an xsl:mode declaration into settings on a Saxon Mode object at
 * stylesheet compile time. prepareAttributes reads each attribute once, keeps the results in
 * private flags and a built-in rule set, and then looks up the named or unnamed Mode from the
 * prepared stylesheet's rule manager. It applies the streaming flag, the rule set for unmatched
 * nodes and a recovery policy for multiple matches to that Mode. The constructor sets the defaults
 * that apply when an attribute is absent.
 */
namespace com.weldelia.xsltextn {
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ikvm.@internal;
using java.lang;
using java.net;
using java.util;
using javax.xml.transform;
using net.sf.saxon.expr;
using net.sf.saxon.@event;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
using net.sf.saxon.pull;
using net.sf.saxon.trans;
using net.sf.saxon.value;
using com.weldelia.expr;
using net.sf.saxon.style;

[Serializable]
public class XSLMode:StyleElement
{
    /// <summary>
    /// Defaults used when the matching attribute is absent: no streaming, no failure or warning on
    /// unmatched nodes, a warning on multiple matches, and text-only copying for unmatched nodes.
    /// </summary>
    [LineNumberTable(new byte[]{159, 170, 136, 103, 103, 103, 103, 103})]
    public XSLMode()
    {
        prepared = false;
        streamable = false;
        failOnMultipleMatch = false;
        warningOnNoMatch = false;
        warningOnMultipleMatch = true;
        defaultRules = TextOnlyCopyRuleSet.getInstance();
    }
    
    public override bool isDeclaration()
    {
        return true;
    }
    
    public override bool isInstruction()
    {
        return false;
    }
    
    [LineNumberTable(new byte[]{8, 104})]
    [Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
    protected internal override void  index(Declaration decl, PrincipalStylesheetModule top)
    {
        base.index(decl, top);
    }

    /// <summary>
    /// Set on the first prepareAttributes call so that later calls return at once; a second pass
    /// would register the Mode again and wrap defaultRules in RuleSetWithWarnings a second time.
    /// </summary>
    private bool prepared;

    private bool streamable;

    private bool failOnMultipleMatch;

    private bool warningOnNoMatch;

    private bool warningOnMultipleMatch;

    /// <summary>
    /// Starts as TextOnlyCopyRuleSet, may be replaced by on-no-match, and may be wrapped when
    /// warning-on-no-match is yes.
    /// </summary>
    private BuiltInRuleSet defaultRules;

    /// <summary>
    /// assertionsDisabled comes from the Java class's desired assertion status, so every
    /// AssertionError check in prepareAttributes runs only when assertions are enabled for this
    /// class.
    /// </summary>
    static XSLMode()
    {
        assertionsDisabled = !ClassLiteral<XSLMode>.Value.desiredAssertionStatus();
    }

    [Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
    public override void  validate(Declaration decl)
    {
    }

    [Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
    public override void  compileDeclaration(Executable exec, Declaration decl)
    {
    }

    /// <summary>
    /// The body is empty, so the parameterless constructor's defaults do not run here; the flags
    /// start false and defaultRules starts null.
    /// </summary>
    [HideFromJava]
    protected XSLMode(SerializationInfo info, StreamingContext context):base(info, context)
    {
    }

    internal static bool assertionsDisabled;

    [Throws(new string[]{"net.sf.saxon.trans.XPathException"})]
    [LineNumberTable(new byte[]{13, 104, 129, 135, 135, 110, 104, 112, 126, 118, 110, 103, 110, 108, 137, 110, 137, 144, 117, 126, 118, 145, 255, 17, 69, 226, 60, 98, 178, 2, 98, 168, 117, 126, 118, 110, 105, 110, 137, 144, 117, 126, 118, 147, 110, 112, 110, 109, 110, 109, 110, 109, 110, 141, 144, 117, 126, 118, 110, 105, 110, 137, 144, 117, 126, 118, 110, 105, 110, 137, 144, 98, 237, 159, 179, 233, 160, 81, 104, 148, 185, 118, 109, 104, 145, 173, 104, 101, 104, 133, 131, 169})]
    protected internal override void  prepareAttributes()
    {
        if (prepared)
        {
            return;
        }
        prepared = true;

        // Attributes are handled in list order, and each recognised name sets only its own field,
        // so the results do not depend on the order of attributes.
        net.sf.saxon.om.AttributeCollection atts = getAttributeList();

        for (int a = 0; a < atts.getLength(); a++)
        {
            string attName = atts.getQName(a);
            if (java.lang.String.instancehelper_equals(attName, "streamable"))
            {
                string newValue = atts.getValue(a);
                // Values are trimmed first, so " yes " is read as "yes"; the assertion checks that
                // trimming gave a non-null string.
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }
                if (java.lang.String.instancehelper_equals(diag, "yes"))
                {
                    streamable = true;
                    // A yes is undone with a warning when the configuration reports feature 2 as
                    // unlicensed, so the Mode is then set up as not streamable.
                    if (!getConfiguration().isLicensedFeature(2))
                    {
                        issueWarning("Request for streaming ignored: this Saxon configuration does not support streaming", this);
                        streamable = false;
                    }
                } else if (java.lang.String.instancehelper_equals(diag, "no"))
                {
                    streamable = false;
                } else
                {
                    // This branch leaves streamable unchanged, so its prior value is what reaches
                    // the Mode.
                    compileError("Value of streamable must be 'yes' or 'no'", "XTSE0020");
                }
            } else if (java.lang.String.instancehelper_equals(attName, "name"))
            {
                string newValue = atts.getValue(a);
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }

                // "#default" sets no name, which leaves getObjectName null and makes the unnamed
                // mode the one configured below.
                if (!java.lang.String.instancehelper_equals(diag, "#default"))
                {
                    try
                    {
                        setObjectName(makeQName(diag));
                    } catch (NamespaceException err)
                    {
                        compileError(err.getMessage(), "XTSE0280");
                    } catch (XPathException err)
                    {
                        compileError(err);
                    }
                }
            } else if (java.lang.String.instancehelper_equals(attName, "on-multiple-match"))
            {
                string newValue = atts.getValue(a);
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }
                if (java.lang.String.instancehelper_equals(diag, "fail"))
                {
                    failOnMultipleMatch = true;
                } else if (java.lang.String.instancehelper_equals(diag, "use-last"))
                {
                    failOnMultipleMatch = false;
                } else
                {
                    compileError("Value of on-multiple-match must be 'fail' or 'use-last'", "XTSE0020");
                }
            } else if (java.lang.String.instancehelper_equals(attName, "on-no-match"))
            {
                string newValue = atts.getValue(a);
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }
                // text-only-copy keeps the rule set from the constructor, so this branch assigns
                // nothing.
                if (java.lang.String.instancehelper_equals(diag, "text-only-copy"))
                {
                } else if (java.lang.String.instancehelper_equals(diag, "shallow-copy"))
                {
                    defaultRules = ShallowCopyRuleSet.getInstance();
                } else if (java.lang.String.instancehelper_equals(diag, "deep-copy"))
                {
                    defaultRules = DeepCopyRuleSet.getInstance();
                } else if (java.lang.String.instancehelper_equals(diag, "shallow-skip"))
                {
                    defaultRules = ShallowSkipRuleSet.getInstance();
                } else if (java.lang.String.instancehelper_equals(diag, "deep-skip"))
                {
                    defaultRules = DeepSkipRuleSet.getInstance();
                } else if (java.lang.String.instancehelper_equals(diag, "fail"))
                {
                    defaultRules = FailRuleSet.getInstance();
                } else
                {
                    compileError("Value of on-no-match must be text-only-copy|shallow-copy|deep-copy|shallow-skip|deep-skip|fail", "XTSE0030");
                }
            } else if (java.lang.String.instancehelper_equals(attName, "warning-on-multiple-match"))
            {
                string newValue = atts.getValue(a);
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }
                if (java.lang.String.instancehelper_equals(diag, "yes"))
                {
                    warningOnMultipleMatch = true;
                } else if (java.lang.String.instancehelper_equals(diag, "no"))
                {
                    warningOnMultipleMatch = false;
                } else
                {
                    compileError("Value of warning-on-multiple-match must be 'yes' or 'no'", "XTSE0020");
                }
            } else if (java.lang.String.instancehelper_equals(attName, "warning-on-no-match"))
            {
                string newValue = atts.getValue(a);
                string diag = Whitespace.trim(newValue);
                if (!assertionsDisabled && diag == null)
                {
                    throw new AssertionError();
                }
                if (java.lang.String.instancehelper_equals(diag, "yes"))
                {
                    warningOnNoMatch = true;
                } else if (java.lang.String.instancehelper_equals(diag, "no"))
                {
                    warningOnNoMatch = false;
                } else
                {
                    compileError("Value of warning-on-no-match must be 'yes' or 'no'", "XTSE0020");
                }
            } else
            {
                // Any other attribute name goes to checkUnknownAttribute, which decides whether it
                // is reported.
                checkUnknownAttribute(atts.getNodeName(a));
            }
        }

        // Register the mode with the rules object, to pick up any options defined in the xsl:mode declaration

        Mode m;
        // A null object name means name was absent or "#default"; for example name="#default"
        // configures the unnamed mode, and name="m" looks up mode m.
        if (getObjectName() == null)
        {
            m = getPreparedStylesheet().getRuleManager().getUnnamedMode();
        } else
        {
            m = getPreparedStylesheet().getRuleManager().getMode(getObjectName(), true);
        }
        if (!assertionsDisabled && m == null)
        {
            throw new AssertionError();
        }

        m.setStreamable(streamable);
        // Wrapping happens after the loop, so the warning applies to whichever rule set
        // on-no-match picked; for example on-no-match="deep-skip" with warning-on-no-match="yes"
        // gives RuleSetWithWarnings around DeepSkipRuleSet.
        if (warningOnNoMatch)
        {
            defaultRules = new RuleSetWithWarnings(defaultRules);
        }
        m.setBuiltInRuleSet(defaultRules);
        int recoveryAction;
        // Failing takes priority over warning: on-multiple-match="fail" gives 2 whatever
        // warning-on-multiple-match says. With neither attribute the defaults give 1, and use-last
        // with warning-on-multiple-match="no" gives 0.
        if (failOnMultipleMatch)
        {
            recoveryAction = 2;
        } else
        {
            if (warningOnMultipleMatch)
                recoveryAction = 1;
            else
                recoveryAction = 0;
        }
        m.setRecoveryPolicy(recoveryAction);
    }
}
}
