/*
 * Parses an openContent element, recording its mode and the element wildcard taken from its 579
 * child, which is an XSDAny. Static tables describe a three-state content model for
 * checkContentModel: from state 0, term 578 leads to state 1 and term 579 to state 2; from state
 * 1, only 579 leads to state 2; state 2 has no outgoing terms. prepareAttributes sets the mode,
 * which validate then reads to decide whether the 579 child is required or forbidden, so
 * prepareAttributes must run first.
 */
using IKVM.Attributes;
using com.weldelia.config;
using com.weldelia.ee.schema;
using IKVM.Runtime;
using java.lang;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.value;

namespace com.weldelia.ee.schema.sdoc
{
	public class XSDOpenContent : AnnotationParent
	{
		/// <summary>
		/// Each terms array is paired index by index with a targets array of the same length, and
		/// the outer arrays are ordered by state number 0, 1, 2.
		/// </summary>
		static XSDOpenContent()
		{
			{
				state0terms = new int[2]
				{
					578,
					579
				};
				state0targets = new int[2]
				{
					1,
					2
				};
				state1terms = new int[1]
				{
					579
				};
				state1targets = new int[1]
				{
					2
				};
				state2terms = new int[0];
				state2targets = new int[0];
				stateTerms = new int[3][]
				{
					XSDOpenContent.state0terms,
					XSDOpenContent.state1terms,
					XSDOpenContent.state2terms
				};
				stateTargets = new int[3][]
				{
					XSDOpenContent.state0targets,
					XSDOpenContent.state1targets,
					XSDOpenContent.state2targets
				};
			}
		}

		public XSDOpenContent()
		{
			// "interleave" is kept when no mode attribute is given or its value is rejected.
			mode = "interleave";
		}

		public virtual ElementWildcard getElementWildcard()
		{
			return wildcard;
		}

		public virtual string getMode()
		{
			return mode;
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override void prepareAttributes()
		{
			AttributeCollection attributeList = this.getAttributeList();
			string[] array2 = new string[2];
			array2[0] = "id";
			array2[1] = "mode";
			this.allowAttributes(attributeList, array2);
			this.processId();
			object value = attributeList.getValue("", "mode");
			CharSequence charSequence = CharSequence.Cast(value);
			// Trimming before comparison means a value such as " suffix " is accepted as "suffix".
			string mode = Whitespace.trim(charSequence);
			if (mode != null)
			{
				// Any other value is reported and this.mode keeps its earlier value, which starts
				// as "interleave".
				if (!mode.Equals("interleave") && !mode.Equals("suffix") && !mode.Equals("none"))
				{
					this.invalidAttributeValue("mode", mode, "Must be 'interleave' or 'suffix' or 'none");
				}
				else
				{
					this.mode = mode;
				}
			}
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override void validate(SchemaCompiler compiler)
		{
			// Child order is checked against the state tables first; the loop below then reads the
			// 579 child.
			this.checkContentModel(XSDOpenContent.stateTerms, XSDOpenContent.stateTargets, false);
			AxisIterator axisIterator = this.iterateAxis(3);
			NodeImpl nodeImpl;
			while ((nodeImpl = (NodeImpl)axisIterator.next()) != null)
			{
				int fingerprint = nodeImpl.getFingerprint();
				if (fingerprint == 579)
				{
					// With mode "none" the 579 child is reported and wildcard stays null;
					// otherwise that child's wildcard is taken, and a later 579 child would
					// overwrite an earlier one.
					if ("none".Equals(this.mode))
					{
						this.error("When mode='none', the <xs:openContent> element must not have an <xs:any> child element");
					}
					else
					{
						XSDAny xsdany = (XSDAny)(object)nodeImpl;
						this.wildcard = xsdany.getElementWildcard();
					}
				}
			}
			// Example: mode "suffix" with no 579 child reports an error and forces mode to "none",
			// so getMode stays consistent with a null getElementWildcard.
			if (this.wildcard == null && !"none".Equals(this.mode))
			{
				this.error("Except when mode='none', the <xs:openContent> element must have an <xs:any> child element");
				this.mode = "none";
			}
		}

		/// <summary>
		/// Every state of the model is accepted as final, so the element may stop after any prefix,
		/// including having no children at all.
		/// </summary>
		protected internal override bool isFinalState(int state)
		{
			return state == 0 || state == 1 || state == 2;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state0terms;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state0targets;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state1terms;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state1targets;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state2terms;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] state2targets;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[][] stateTerms;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[][] stateTargets;

		/// <summary>
		/// One of "interleave", "suffix" or "none"; validate can change it to "none".
		/// </summary>
		private string mode;

		/// <summary>
		/// Null until validate finds a 579 child while mode is not "none".
		/// </summary>
		private ElementWildcard wildcard;
	}
}
