/*
 * Turns an alternative element of a schema document into a TypeAlternative and checks its
 * children. prepareAttributes resolves the XPath default namespace and compiles the test
 * expression against a static context that declares every global schema parameter. It also records
 * an optional named type. validate enforces the allowed child sequence through the static state
 * tables and reports a child type that clashes with a type attribute. postValidate needs the
 * alternative built by prepareAttributes and points it at an inline simple or complex type;
 * getTypeAlternative exposes the result.
 */
using com.weldelia.config;
using java.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.sxpath;
using net.sf.saxon.trans;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.type;

namespace com.weldelia.ee.schema.sdoc
{
	public class XSDAlternative : AnnotationParent
	{
		public override void prepareAttributes()
		{
			AttributeCollection attributeList = getAttributeList();
			string[] array = new string[] { "id", "test", "type", "xpathDefaultNamespace" };
			allowAttributes(attributeList, array);
			// Without the attribute the schema-wide default applies; the three special tokens
			// below are then replaced by concrete URIs, and any other value is used as given.
			string value = attributeList.getValue("", "xpathDefaultNamespace");
			if (value == null)
			{
				value = getXSDSchema().getXPathDefaultNamespace();
			}
			if (value.Equals("##defaultNamespace"))
			{
				value = getURIForPrefix("", true);
			}
			else if (value.Equals(NAMESPACE_TARGET))
			{
				value = getXSDSchema().getTargetNamespace();
			}
			else if (value.Equals(NAMESPACE_LOCAL))
			{
				// The empty string stands for no namespace.
				value = "";
			}
			string value2 = attributeList.getValue("", "test");
			// Stays null when there is no test attribute, so the TypeAlternative is then built
			// with a null expression.
			XPathExpression xpathExpression = null;
			HashMap hashMap = new HashMap();
			if (value2 != null)
			{
				SchemaElement.XPathStaticContext xpathStaticContext = new SchemaElement.XPathStaticContext(this, getConfiguration());
				((IndependentContext)xpathStaticContext).setDefaultElementNamespace(value);
				xpathStaticContext.setBaseURI(((ElementImpl)this).getBaseURI());
				// The level is 31 only when the schema enables the any-xpath-version extension;
				// otherwise 20.
				xpathStaticContext.setXPathLanguageLevel(!getXSDSchema().getAllowedExtensions().contains("any-xpath-version") ? 20 : 31);
				// Each global parameter becomes a variable whose default is the constant value of
				// its select expression, read as a Literal; the same variables go into hashMap,
				// keyed by QName, which is handed to the alternative.
				Iterator iterator = getXSDSchema().getGlobalParams().iterator();
				while (iterator.hasNext())
				{
					GlobalParam globalParam = (GlobalParam)iterator.next();
					XPathVariable xpathVariable = xpathStaticContext.declareVariable(globalParam.getVariableQName());
					GroundedValue value3 = ((Literal)globalParam.getSelectExpression()).getValue();
					xpathVariable.setDefaultValue(value3);
					hashMap.put(globalParam.getVariableQName(), xpathVariable);
				}
				XPathEvaluator xpathEvaluator = new XPathEvaluator((Configuration)((PreparedSchema)getSchema()).getConfiguration());
				try
				{
					xpathEvaluator.setStaticContext(xpathStaticContext);
					xpathExpression = xpathEvaluator.createExpression(value2);
				}
				catch (XPathException ex)
				{
					// After the error is reported, the test is replaced by false() so processing
					// can continue; if even that fails, the expression stays null.
					error(ex.getMessage());
					try
					{
						xpathExpression = xpathEvaluator.createExpression("false()");
					}
					catch (XPathException)
					{
					}
				}
			}
			object configuration = ((PreparedSchema)getSchema()).getConfiguration();
			alternative = new TypeAlternative(configuration, xpathExpression, value2);
			alternative.setLocator(this);
			alternative.setNamespaceContext(makeNamespaceContext());
			alternative.setDefaultElementNamespace(value);
			alternative.setBaseURI(((ElementImpl)this).getBaseURI());
			alternative.setParameters(hashMap);
			string value4 = attributeList.getValue("", "type");
			if (value4 != null)
			{
				try
				{
					// The name is resolved to a fingerprint. Two fingerprints are reported as
					// unusable element types, but the reference is still set. A resolution failure
					// is reported and leaves the type unset.
					int fingerprint = getFingerprint(value4, 0);
					if (fingerprint == 632 || fingerprint == 630)
					{
						error("Type " + value4 + " cannot be used as an element type");
					}
					alternative.setTypeReference(new TypeReference(fingerprint, configuration, this));
				}
				catch (SchemaException ex3)
				{
					error(ex3.getMessage());
				}
			}
			processId();
		}

		public override void validate(SchemaCompiler compiler)
		{
			// From state 0, the first term moves to state 1 and the other two move to state 2;
			// state 1 allows only those two, and state 2 allows nothing more. So one child of the
			// first kind may precede at most one of the other two.
			checkContentModel(XSDAlternative.stateTerms, XSDAlternative.stateTargets, false);
			// A child of either checked kind combined with a type attribute is reported as
			// mutually exclusive.
			AxisIterator axisIterator = iterateAxis(3);
			for (;;)
			{
				NodeImpl nodeImpl = (NodeImpl)axisIterator.next();
				if (nodeImpl == null)
				{
					break;
				}
				int fingerprint = nodeImpl.getFingerprint();
				int num = fingerprint;
				if (num == 588)
				{
					if (alternative.getTypeReference() != null)
					{
						mutuallyExclusiveElementAndAttribute("complexType", "type");
					}
				}
				else if (num == 621)
				{
					if (alternative.getTypeReference() != null)
					{
						mutuallyExclusiveElementAndAttribute("simpleType", "type");
					}
				}
			}
		}

		protected internal override bool isFinalState(int state)
		{
			// All three states are final, so stopping anywhere is valid, including with no
			// children.
			return state == 0 | state == 1 | state == 2;
		}

		public override void postValidate(SchemaCompiler compiler)
		{
			EnterpriseConfiguration configuration = (EnterpriseConfiguration)getConfiguration();
			// For an inline type child, the type reference is replaced by one already targeted at
			// that type, and the type is marked as contained by the parent element's declaration;
			// the parent is cast to XSDElement.
			AxisIterator axisIterator = iterateAxis(3);
			for (;;)
			{
				NodeImpl nodeImpl = (NodeImpl)axisIterator.next();
				if (nodeImpl == null)
				{
					break;
				}
				int fingerprint = nodeImpl.getFingerprint();
				int num = fingerprint;
				if (num != 588)
				{
					if (num == 621)
					{
						SimpleTypeDefinition simpleTypeDefinition = ((XSDSimpleType)nodeImpl).getSimpleTypeDefinition();
						TypeReference typeReference = new TypeReference(simpleTypeDefinition.getFingerprint(), configuration, nodeImpl);
						typeReference.setTarget(simpleTypeDefinition);
						alternative.setTypeReference(typeReference);
						simpleTypeDefinition.setContainingDeclaration(((XSDElement)getParent()).getElementDeclaration().getComponentName(), true);
					}
				}
				else
				{
					UserComplexType complexType = ((XSDComplexType)nodeImpl).getComplexType();
					TypeReference typeReference2 = new TypeReference(complexType.getFingerprint(), configuration, nodeImpl);
					typeReference2.setTarget(complexType);
					alternative.setTypeReference(typeReference2);
					complexType.setContainingDeclaration(((XSDElement)getParent()).getElementDeclaration().getComponentName(), true);
				}
			}
		}

		public virtual TypeAlternative getTypeAlternative()
		{
			return alternative;
		}

		static XSDAlternative()
		{
			XSDAlternative.state0terms = new int[] { 578, 621, 588 };
			XSDAlternative.state0targets = new int[] { 1, 2, 2 };
			XSDAlternative.state1terms = new int[] { 621, 588 };
			XSDAlternative.state1targets = new int[] { 2, 2 };
			XSDAlternative.state2terms = new int[0];
			XSDAlternative.state2targets = new int[0];
			XSDAlternative.stateTerms = new int[][] { XSDAlternative.state0terms, XSDAlternative.state1terms, XSDAlternative.state2terms };
			XSDAlternative.stateTargets = new int[][] { XSDAlternative.state0targets, XSDAlternative.state1targets, XSDAlternative.state2targets };
		}

		public XSDAlternative()
		{
			alternative = null;
		}

		/// <summary>
		/// Set by prepareAttributes; null before that.
		/// </summary>
		private TypeAlternative alternative;

		private static int[] state0terms;

		private static int[] state0targets;

		private static int[] state1terms;

		private static int[] state1targets;

		private static int[] state2terms;

		private static int[] state2targets;

		private static int[][] stateTerms;

		private static int[][] stateTargets;
	}
}
