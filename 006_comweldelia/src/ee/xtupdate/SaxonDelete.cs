/*
 * Compiles the saxon:delete stylesheet instruction into a DeleteExpression over one select
 * expression, which defaults to the context item. prepareAttributes reads select and rejects other
 * attributes through the standard check. validate checks the licence, type-checks select and
 * checks containment. compile then wraps the checked expression.
 */
#pragma warning disable 109
namespace com.weldelia.ee.xtupdate {
  using global::System;

  using ContextItemExpression = net.sf.saxon.expr.ContextItemExpression;
  using Expression = net.sf.saxon.expr.Expression;
  using Location = net.sf.saxon.expr.parser.Location;
  using DeleteExpression = com.weldelia.ee.update.DeleteExpression;
  using Compilation = net.sf.saxon.style.Compilation;
  using StyleElement = net.sf.saxon.style.StyleElement;
  using AttributeCollection = net.sf.saxon.om.AttributeCollection;
  using ComponentDeclaration = net.sf.saxon.style.ComponentDeclaration;

  public class SaxonDelete : global::net.sf.saxon.style.StyleElement
  {
    #region Fields

    /// <summary>
    /// Nodes to delete; the context item when select is absent.
    /// </summary>
    private global::net.sf.saxon.expr.Expression select;
    #endregion

    #region Methods

    public SaxonDelete()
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
        global::net.sf.saxon.om.AttributeCollection atts = getAttributeList();

        for (int i = 0; i < atts.getLength(); i++)
        {
            string attName = atts.getQName(i);

            if (attName == "select")
            {
                selectAtt = atts.getValue(i);
                select = makeExpression(selectAtt, i);
            }
            else
            {
                // select is the only attribute handled here; any other goes through the standard
                // unknown-attribute check.
                checkUnknownAttribute(atts.getNodeName(i));
            }
        }

        if (selectAtt == null)
        {
            // With no select, the context item is the target; it is given its own location for
            // diagnostics.
            select = new global::net.sf.saxon.expr.ContextItemExpression();
            select.setLocation(allocateLocation());
        }
    }

    public override void validate(global::net.sf.saxon.style.ComponentDeclaration decl)
    {
        getConfiguration().checkLicensedFeature(2, "saxon:modify", getPackageData().getLocalLicenseId());
        select = typeCheck("select", select);
        // Shares the containment check used by saxon:change.
        com.weldelia.ee.xtupdate.SaxonUpdate.checkContainment(this);
    }

    public override global::net.sf.saxon.expr.Expression compile(global::net.sf.saxon.style.Compilation exec, global::net.sf.saxon.style.ComponentDeclaration decl)
    {
        // Built from the expression as it stands after type checking in validate.
        return new com.weldelia.ee.update.DeleteExpression(select);
    }
    #endregion
  }
}
#pragma warning restore 109
