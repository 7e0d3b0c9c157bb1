/*
 * Compiles the saxon:change stylesheet instruction into a ReplaceValueExpression built from a
 * select expression and a to expression. prepareAttributes parses both attributes; select defaults
 * to the context item and to is required. validate checks the licence, type-checks both
 * expressions and checks containment. compile then builds the update expression from the checked
 * expressions.
 */
#pragma warning disable 109
namespace com.weldelia.ee.xtupdate {
  using global::System;

  using ContextItemExpression = net.sf.saxon.expr.ContextItemExpression;
  using Expression = net.sf.saxon.expr.Expression;
  using Location = net.sf.saxon.expr.parser.Location;
  using ReplaceValueExpression = com.weldelia.ee.update.ReplaceValueExpression;
  using Compilation = net.sf.saxon.style.Compilation;
  using StyleElement = net.sf.saxon.style.StyleElement;
  using AttributeCollection = net.sf.saxon.om.AttributeCollection;
  using ComponentDeclaration = net.sf.saxon.style.ComponentDeclaration;

  public class SaxonChange : global::net.sf.saxon.style.StyleElement
  {
    #region Fields

    /// <summary>
    /// Nodes to change; set from the select attribute, or the context item when it is absent.
    /// </summary>
    private global::net.sf.saxon.expr.Expression select;

    /// <summary>
    /// Expression from the required to attribute, used as the new value.
    /// </summary>
    private global::net.sf.saxon.expr.Expression newValue;
    #endregion

    #region Methods

    public SaxonChange()
    {}

    public override bool isInstruction()
    {
        return true;
    }

    protected internal override bool mayContainSequenceConstructor()
    {
        // The instruction takes no content; everything comes from its attributes.
        return false;
    }

    protected internal override void prepareAttributes()
    {
        string selectAtt = null;
        string toAtt = null;
        global::net.sf.saxon.om.AttributeCollection atts = getAttributeList();

        for (int i = 0; i < atts.getLength(); i++)
        {
            string attName = atts.getQName(i);

            if (attName == "select")
            {
                selectAtt = atts.getValue(i);
                select = makeExpression(selectAtt, i);
            }
            else if (attName == "to")
            {
                toAtt = atts.getValue(i);
                newValue = makeExpression(toAtt, i);
            }
            else
            {
                // Any attribute other than select and to goes through the standard
                // unknown-attribute check.
                checkUnknownAttribute(atts.getNodeName(i));
            }
        }

        if (selectAtt == null)
        {
            // Without select, the instruction applies to the context item; it is given its own
            // location for diagnostics.
            select = new global::net.sf.saxon.expr.ContextItemExpression();
            select.setLocation(allocateLocation());
        }

        if (toAtt == null)
        {
            // to has no default, so its absence is reported.
            reportAbsence("to");
        }
    }

    public override void validate(global::net.sf.saxon.style.ComponentDeclaration decl)
    {
        getConfiguration().checkLicensedFeature(2, "saxon:change", getPackageData().getLocalLicenseId());
        select = typeCheck("select", select);
        newValue = typeCheck("to", newValue);
        // Containment rules shared with the other update instructions are checked after type
        // checking.
        com.weldelia.ee.xtupdate.SaxonUpdate.checkContainment(this);
    }

    public override global::net.sf.saxon.expr.Expression compile(global::net.sf.saxon.style.Compilation exec, global::net.sf.saxon.style.ComponentDeclaration decl)
    {
        return new com.weldelia.ee.update.ReplaceValueExpression(select, newValue);
    }
    #endregion
  }
}
#pragma warning restore 109
