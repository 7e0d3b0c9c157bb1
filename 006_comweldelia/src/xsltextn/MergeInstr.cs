/*
 * Evaluates a merge instruction: for each merge source, an anchor expression picks context items,
 * and a row expression is run once per anchor to yield the rows to be merged. iterate first checks
 * that corresponding merge keys agree across sources and builds one comparator per key. It then
 * turns each row sequence into keyed items and folds them into one ordered stream with
 * MergeEnumeration. It splits that stream into groups of equal keys with MergeGroupingIterator and
 * maps the action over those groups. The compile-time passes (simplify, typeCheck, optimize,
 * replaceSubExpression, copy) all walk the same mergeSources array, which holds each source's
 * expressions and key definitions, plus the action.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.expr.sort;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.trace;
using net.sf.saxon.trans;
using net.sf.saxon.tree.iter;
using net.sf.saxon.type;
using net.sf.saxon.value;
using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;
using RoleLocator = net.sf.saxon.expr.parser.RoleLocator;
using EmptyIterator = net.sf.saxon.om.EmptyIterator;

namespace com.weldelia.xsltextn
{
	[System.Serializable]
	public class MergeInstr : Instruction
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]	new public static void aot()
		{
			
		}
		
		
		/// <summary>
		/// One entry per merge source. iterate and checkMergeAtt use source 0's key list as the
		/// reference for the number and settings of the keys, so every source needs at least as
		/// many keys as source 0.
		/// </summary>
		protected internal MergeInstr.MergeSource[] mergeSources;
		/// <summary>
		/// Evaluated once per merge group with the group's rows in focus. Its item type is the
		/// result type of the whole instruction.
		/// </summary>
		protected internal Expression action;
		
		/// <summary>
		/// Per-key comparators used for ordering and grouping. When null, iterate builds them again
		/// on each call from source 0's key definitions and keeps them only in a local variable.
		/// </summary>
		protected internal AtomicComparer[] comparators;

		[LineNumberTable(new byte[]{161, 19, 103, 109, 21, 230, 70})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		private void checkMergeAtt(SortKeyDefinition[] keys)
		{
			// Starts at 1 because keys[0] is the reference that every other source's key is
			// compared with.
			int index = 1;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(keys))
				{
					break;
				}
				// With three sources where only keys[2] differs from keys[0], the loop passes
				// index 1 and throws at index 2. A single source never enters the loop.
				if (!compareSortKeyDefinitions(keys[0], keys[index]))
				{
					System.String message = "Corresponding xsl:merge-key attributes in different xsl:merge-source elements " + "do not have the same effective values";
					System.String errorCode = "XTSE2210";
					throw new XPathException(message, errorCode);
				}
				index++;
			}
		}

		[LineNumberTable(560)]
		public virtual ItemOrderComparer getComparer(SortKeyDefinition[] sKeys, AtomicComparer[] comps)
		{
			// Wraps the key definitions and the matching comparators with a reference to this
			// instruction, so merged or grouped items can be ordered by their key values.
			return new MergeKeyComparer(this, sKeys, comps);
		}
		
		[LineNumberTable(new byte[]{161, 32, 102, 135, 171, 141, 115, 110, 58, 168, 231, 60, 230, 72, 116, 115, 118, 100, 151, 229, 59, 230, 73, 136, 127, 1, 112, 105, 137, 234, 74, 105, 100, 133, 112, 105, 105, 139, 99, 133, 159, 22, 229, 35, 235, 95, 232, 72, 191, 29, 110, 232, 69, 105, 105})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		public override SequenceIterator iterate(XPathContext context)
		{
			// The merged stream starts empty. Each row sequence found below is combined with what
			// has been gathered so far, so the sources are folded into one ordered stream in
			// source and anchor order.
			SequenceIterator inputs = EmptyIterator.getInstance() as SequenceIterator;
			AtomicComparer[] comparers = comparators;
			if (comparators == null)
			{
				// Holds, for one key position at a time, that key's fixed definition from every
				// source. It is indexed by source, not by key.
				SortKeyDefinition[] fixedKeys = new SortKeyDefinition[System.Linq.Enumerable.Count(mergeSources)];
				int keyIndex = 0;
				while (true)
				{
					// The outer loop runs over key positions and the inner loop over sources. For
					// two sources with two keys each, checkMergeAtt runs twice, each time
					// comparing source 1's fixed key against source 0's.
					if (keyIndex >= System.Linq.Enumerable.Count(mergeSources[0].sortKeyDef))
					{
						break;
					}
					int sourceIndex = 0;
					while (true)
					{
						if (sourceIndex >= System.Linq.Enumerable.Count(mergeSources))
						{
							break;
						}
						// fix evaluates the key's attribute expressions against the dynamic
						// context. This has to happen before comparing, because order, language
						// and similar attributes may be computed at run time.
						fixedKeys[sourceIndex] = mergeSources[sourceIndex].sortKeyDef[keyIndex].fix(context);
						sourceIndex++;
					}
					checkMergeAtt(fixedKeys);
					keyIndex++;
				}
				comparers = new AtomicComparer[System.Linq.Enumerable.Count(mergeSources[0].sortKeyDef)];
				keyIndex = 0;
				while (true)
				{
					if (keyIndex >= System.Linq.Enumerable.Count(mergeSources[0].sortKeyDef))
					{
						break;
					}
					// A comparator already known at compile time is preferred. Otherwise one is
					// built from the dynamic context. Only source 0's definitions are used, which
					// checkMergeAtt has just required to match the others.
					AtomicComparer comparer = mergeSources[0].sortKeyDef[keyIndex].getFinalComparator();
					if (comparer == null)
					{
						comparer = mergeSources[0].sortKeyDef[keyIndex].makeComparator(context);
					}
					comparers[keyIndex] = comparer;
					keyIndex++;
				}
			}
			// A new major context holds the current group iterator set below. This keeps the
			// caller's context unchanged.
			XPathContextMajor majorContext = context.newContext();
			MergeInstr.MergeSource[] sources = mergeSources;
			int sourceCount = System.Linq.Enumerable.Count(sources);
			int index = 0;
			while (true)
			{
				if (index >= sourceCount)
				{
					break;
				}
				MergeInstr.MergeSource source = sources[index];
				// Anchors are selected with the instruction's own focus. They then become the
				// current iterator of anchorContext, so each anchor fetched by next() is the
				// context item for rowSelect.
				SequenceIterator anchors = source.anchorSelect.iterate(majorContext);
				XPathContextMinor anchorContext = majorContext.newMinorContext();
				anchorContext.setCurrentIterator(anchors);
				// Built once per source and shared by all of that source's anchors. Each row is
				// mapped to a keyed item using the source's own key definitions.
				MergeKeyMapper keyMapper = new MergeKeyMapper(this, source);
				while (true)
				{
					Item anchor = anchors.next();
					if (anchor == null)
					{
						break;
					}
					// The row expression is evaluated again for every anchor. This is why
					// hasLoopingSubexpression reports rowSelect.
					SequenceIterator rows = source.rowSelect.iterate(anchorContext);
					XPathContextMinor rowContext = anchorContext.newMinorContext();
					rowContext.setCurrentIterator(rows);
					ContextMappingIterator keyedRows = new ContextMappingIterator(keyMapper, rowContext);
					if (inputs == null)
					{
						inputs = keyedRows;
					}
					else
					{
						// Each new row sequence is merged with the accumulated stream using a
						// comparator built from the current source's key definitions and the
						// shared comparators.
						inputs = new MergeEnumeration(inputs, keyedRows, getComparer(source.sortKeyDef, comparers));
					}
				}
				index++;
			}
			MergeGroupMapper groupMapper = new MergeGroupMapper(this);
			// Adjacent items with equal keys, compared by source 0's key definitions, are
			// collected into one group.
			MergeGroupingIterator groups = new MergeGroupingIterator(inputs, groupMapper, getComparer(mergeSources[0].sortKeyDef, comparers));
			// Registered as the current group iterator so that expressions in the action can reach
			// the rows of the group being processed.
			majorContext.setCurrentGroupIterator(groups);
			MergeActionMapper actionMapper = new MergeActionMapper(this);
			XPathContextMinor actionContext = majorContext.newMinorContext();
			actionContext.setCurrentIterator(groups);
			// Maps the action over each group, with the groups iterator as the action's focus. The
			// items produced are the instruction's result.
			return new ContextMappingIterator(actionMapper, actionContext);
		}

		[LineNumberTable(new byte[]{63, 136, 103, 103, 103, 110, 14, 230, 69, 103})]
		public MergeInstr(MergeInstr.MergeSource[] mSources, Expression action)
		{
			this.action = action;
			mergeSources = mSources;
			int index = 0;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mSources))
				{
					break;
				}
				// Only the anchor select, the row select and the action are adopted here. Sort key
				// expressions stay with their SortKeyDefinition objects.
				adoptChildExpression(mSources[index].anchorSelect);
				adoptChildExpression(mSources[index].rowSelect);
				index++;
			}
			adoptChildExpression(action);
		}

		public virtual MergeInstr.MergeSource[] getMergeSourceExpr()
		{
			return mergeSources;
		}
		
		public virtual Expression getAction()
		{
			return action;
		}
		
		public override int getInstructionNameCode()
		{
			return 167;
		}

		[LineNumberTable(new byte[]{105, 110})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		public override void checkPermittedContents(SchemaType parentType, StaticContext env, bool whole)
		{
			// Only the action produces output, so the check goes straight to it. false is passed
			// because the action's output is only part of the parent's content.
			action.checkPermittedContents(parentType, env, false);
		}

		[LineNumberTable(168)]
		public override ItemType getItemType(TypeHierarchy th)
		{
			// The instruction emits what the action emits, so the action's item type is its result
			// type.
			return action.getItemType(th);
		}

		[LineNumberTable(new byte[]{125, 140, 162, 111, 127, 2, 191, 26, 116, 99, 132, 137, 105, 114, 127, 8, 105, 108, 100, 142, 108, 144, 138, 118, 137, 113, 137, 105, 100, 113, 169, 113, 137, 105, 100, 113, 233, 35, 235, 51, 233, 114, 153, 109, 135, 126, 174})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		public override Expression typeCheck(ExpressionVisitor visitor, ExpressionVisitor.ContextItemType contextItemType)
		{
			TypeHierarchy th = visitor.getConfiguration().getTypeHierarchy();
			ItemType commonType = null;
			int index = 0;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mergeSources))
				{
					break;
				}
				// The anchor is checked against the outer context item type. Its resulting type
				// then becomes the context type for the row select on the next line.
				mergeSources[index].anchorSelect = visitor.typeCheck(mergeSources[index].anchorSelect, contextItemType);
				mergeSources[index].rowSelect = visitor.typeCheck(mergeSources[index].rowSelect, new ExpressionVisitor.ContextItemType(mergeSources[index].anchorSelect.getItemType(th), false));
				ItemType rowType = mergeSources[index].rowSelect.getItemType(th);
				// commonType gathers the common supertype of the row types of all sources up to
				// and including this one. Rows of two different element types give a type that
				// covers both.
				if (commonType == null)
				{
					commonType = rowType;
				}
				else
				{
					commonType = net.sf.saxon.type.Type.getCommonSuperType(commonType, rowType, th);
				}
				// Built inside the loop, so source i's keys are checked against the type covering
				// only sources 0 to i. It is not built from the type covering every source.
				ExpressionVisitor.ContextItemType keyContext = new ExpressionVisitor.ContextItemType(commonType, false);
				if (mergeSources[index].sortKeyDef != null)
				{
					SortKeyDefinition[] keys = mergeSources[index].sortKeyDef;
					int keyCount = System.Linq.Enumerable.Count(keys);
					int keyIndex = 0;
					while (true)
					{
						if (keyIndex >= keyCount)
						{
							break;
						}
						SortKeyDefinition key = keys[keyIndex];
						Expression sortKey = key.getSortKey();
						sortKey = visitor.typeCheck(sortKey, keyContext);
						RoleLocator role;
						if (sortKey != null)
						{
							// The checked key is wrapped in a cardinality checker and stored back.
							// A violation reports the error code XTTE1020 under the role
							// xsl:merge-key/select.
							role = new RoleLocator(4, "xsl:merge-key/select", 0);
							role.setErrorCode("XTTE1020");
							sortKey = CardinalityChecker.makeCardinalityChecker(sortKey, 24576, role);
							key.setSortKey(sortKey, true);
						}
						// Language, order and case order are type-checked whether or not they are
						// set. Collation name and data type are only checked when present.
						Expression attribute = visitor.typeCheck(key.getLanguage(), new ExpressionVisitor.ContextItemType(commonType, false));
						key.setLanguage(attribute);
						attribute = visitor.typeCheck(key.getOrder(), keyContext);
						key.setOrder(attribute);
						attribute = key.getCollationNameExpression();
						if (attribute != null)
						{
							attribute = visitor.typeCheck(key.getCollationNameExpression(), keyContext);
							key.setCollationNameExpression(attribute);
						}
						attribute = visitor.typeCheck(key.getCaseOrder(), keyContext);
						key.setCaseOrder(attribute);
						attribute = key.getDataTypeExpression();
						if (attribute != null)
						{
							attribute = visitor.typeCheck(key.getDataTypeExpression(), keyContext);
							key.setDataTypeExpression(attribute);
						}
						keyIndex++;
					}
				}
				index++;
			}
			// The action gets commonType as its context item type, which by now covers the row
			// types of every source.
			action = visitor.typeCheck(action, new ExpressionVisitor.ContextItemType(commonType, false));
			// An action that is known to be empty makes the whole instruction empty, so the
			// literal replaces it.
			if (Literal.isEmptySequence(action))
			{
				return action;
			}
			// With one source whose rows are statically empty, that empty row expression stands in
			// for the instruction.
			if (System.Linq.Enumerable.Count(mergeSources) == 1 && Literal.isEmptySequence(mergeSources[0].rowSelect))
			{
				return mergeSources[0].rowSelect;
			}
			return this;
		}

		[LineNumberTable(new byte[]{160, 140, 116, 105, 2, 230, 69})]
		public override bool hasLoopingSubexpression(Expression child)
		{
			MergeInstr.MergeSource[] sources = mergeSources;
			int sourceCount = System.Linq.Enumerable.Count(sources);
			int index = 0;
			while (true)
			{
				if (index >= sourceCount)
				{
					break;
				}
				MergeInstr.MergeSource source = sources[index];
				// Reference equality is used. Row selects run once per anchor and the action runs
				// once per group, so either one is evaluated repeatedly. The anchor select runs
				// only once.
				if (source.rowSelect == child)
				{
					return true;
				}
				index++;
			}
			return child == action;
		}

		[LineNumberTable(new byte[]{160, 155, 108})]
		public sealed override bool createsNewNodes()
		{
			int properties = action.getSpecialProperties();
			// Returns true unless the action's special properties have the bit tested by this mask
			// set.
			return ((properties & 4194304) != 0 ? 0 : 1) != 0;
		}

		[LineNumberTable(new byte[]{160, 168, 98, 120, 106, 104, 130, 106, 104, 130, 127, 2, 106, 105, 130, 106, 104, 130, 106, 104, 130, 106, 104, 130, 106, 104, 226, 45, 235, 55, 233, 96, 105, 103, 130})]
		public override bool replaceSubExpression(Expression original, Expression replacement)
		{
			// The search does not stop at the first match. Every slot holding the same expression
			// object is replaced, and the result is true if any slot matched.
			int found = 0;
			MergeInstr.MergeSource[] sources = mergeSources;
			int sourceCount = System.Linq.Enumerable.Count(sources);
			int index = 0;
			while (true)
			{
				if (index >= sourceCount)
				{
					break;
				}
				MergeInstr.MergeSource source = sources[index];
				if (source.rowSelect == original)
				{
					source.rowSelect = replacement;
					found = 1;
				}
				if (source.anchorSelect == original)
				{
					source.anchorSelect = replacement;
					found = 1;
				}
				SortKeyDefinition[] keys = source.sortKeyDef;
				int keyCount = System.Linq.Enumerable.Count(keys);
				int keyIndex = 0;
				while (true)
				{
					if (keyIndex >= keyCount)
					{
						break;
					}
					SortKeyDefinition key = keys[keyIndex];
					// These slots are checked: sort key, order, case order, data type and
					// language. A key's collation name expression is not among them.
					if (key.getSortKey() == original)
					{
						key.setSortKey(replacement, true);
						found = 1;
					}
					if (key.getOrder() == original)
					{
						key.setOrder(replacement);
						found = 1;
					}
					if (key.getCaseOrder() == original)
					{
						key.setCaseOrder(replacement);
						found = 1;
					}
					if (key.getDataTypeExpression() == original)
					{
						key.setDataTypeExpression(replacement);
						found = 1;
					}
					if (key.getLanguage() == original)
					{
						key.setLanguage(replacement);
						found = 1;
					}
					keyIndex++;
				}
				index++;
			}
			if (action == original)
			{
				action = replacement;
				found = 1;
			}
			return found != 0;
		}

		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(new byte[]{160, 211, 108, 130, 111, 127, 2, 159, 26, 116, 99, 132, 233, 56, 233, 75, 105, 148, 109, 135, 126, 174})]
		public override Expression optimize(ExpressionVisitor visitor, ExpressionVisitor.ContextItemType contextItemType)
		{
			TypeHierarchy th = visitor.getConfiguration().getTypeHierarchy();
			ItemType commonType = null;
			int index = 0;
			ItemType rowType;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mergeSources))
				{
					break;
				}
				// This follows the typeCheck pattern: each row select is optimized with its
				// anchor's item type as the context. Key definitions are not visited in this pass.
				mergeSources[index].anchorSelect = mergeSources[index].anchorSelect.optimize(visitor, contextItemType);
				mergeSources[index].rowSelect = mergeSources[index].rowSelect.optimize(visitor, new ExpressionVisitor.ContextItemType(mergeSources[index].anchorSelect.getItemType(th), false));
				rowType = mergeSources[index].rowSelect.getItemType(th);
				if (commonType == null)
				{
					commonType = rowType;
				}
				else
				{
					commonType = net.sf.saxon.type.Type.getCommonSuperType(commonType, rowType, th);
				}
				index++;
			}
			// The action is optimized against the common supertype of all sources' row types,
			// gathered in the loop above.
			ExpressionVisitor.ContextItemType actionContext = new ExpressionVisitor.ContextItemType(commonType, false);
			action = action.optimize(visitor, actionContext);
			// These early returns are the same as in typeCheck. An empty action, or a single
			// statically empty row select, replaces the instruction.
			if (Literal.isEmptySequence(action))
			{
				return action;
			}
			if (System.Linq.Enumerable.Count(mergeSources) == 1 && Literal.isEmptySequence(mergeSources[0].rowSelect))
			{
				return mergeSources[0].rowSelect;
			}
			return this;
		}

		[LineNumberTable(new byte[]{160, 248, 127, 3, 130, 127, 3, 130, 112, 127, 3, 162, 127, 3, 130, 112, 127, 3, 194})]
		private bool compareSortKeyDefinitions(SortKeyDefinition first, SortKeyDefinition second)
		{
			// Each attribute is compared by the hash code of its expression's string form, so
			// equal hashes count as a match. Collation and data type are only compared when both
			// sides have one, and a side without one matches anything.
			if (first.getLanguage().toString().GetHashCode() != second.getLanguage().toString().GetHashCode())
			{
				return false;
			}
			if (first.getOrder().toString().GetHashCode() != second.getOrder().toString().GetHashCode())
			{
				return false;
			}
			if (first.getCollationNameExpression() != null && second.getCollationNameExpression() != null && first.getCollationNameExpression().toString().GetHashCode() != second.getCollationNameExpression().toString().GetHashCode())
			{
				return false;
			}
			if (first.getCaseOrder().toString().GetHashCode() != second.getCaseOrder().toString().GetHashCode())
			{
				return false;
			}
			if (first.getDataTypeExpression() != null && second.getDataTypeExpression() != null && first.getDataTypeExpression().toString().GetHashCode() != second.getDataTypeExpression().toString().GetHashCode())
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]{161, 122, 103, 107, 120, 110, 110, 127, 2, 110, 105, 100, 137, 105, 100, 137, 105, 100, 137, 105, 100, 137, 105, 100, 233, 44, 235, 61, 233, 92, 109})]
		[IKVM.Attributes.Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
		public override java.util.Iterator iterateSubExpressions()
		{
			// The order is, for each source: anchor select, row select, sort key, then order, case
			// order, data type, language and collation name where these are present. The action
			// always comes last. The 6 is only an initial capacity.
			java.util.ArrayList list = new java.util.ArrayList(6);
			if (mergeSources != null)
			{
				MergeInstr.MergeSource[] sources = mergeSources;
				int sourceCount = System.Linq.Enumerable.Count(sources);
				int index = 0;
				while (true)
				{
					if (index >= sourceCount)
					{
						break;
					}
					MergeInstr.MergeSource source = sources[index];
					list.add(source.anchorSelect);
					list.add(source.rowSelect);
					SortKeyDefinition[] keys = source.sortKeyDef;
					int keyCount = System.Linq.Enumerable.Count(keys);
					int keyIndex = 0;
					while (true)
					{
						if (keyIndex >= keyCount)
						{
							break;
						}
						SortKeyDefinition key = keys[keyIndex];
						// The sort key is added even if it is null, unlike the key attributes
						// below.
						list.add(key.getSortKey());
						Expression attribute = key.getOrder();
						if (attribute != null)
						{
							list.add(attribute);
						}
						attribute = key.getCaseOrder();
						if (attribute != null)
						{
							list.add(attribute);
						}
						attribute = key.getDataTypeExpression();
						if (attribute != null)
						{
							list.add(attribute);
						}
						attribute = key.getLanguage();
						if (attribute != null)
						{
							list.add(attribute);
						}
						attribute = key.getCollationNameExpression();
						if (attribute != null)
						{
							list.add(attribute);
						}
						keyIndex++;
					}
					index++;
				}
			}
			list.add(action);
			return list.iterator();
		}

		[LineNumberTable(new byte[]{161, 166, 135, 117, 46, 166})]
		[IKVM.Attributes.Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
		public override java.util.Iterator iterateSameFocusSubExpressions()
		{
			// Only anchor selects are listed. They are evaluated with the instruction's own focus,
			// while row selects and the action run with the anchor or group as focus.
			java.util.ArrayList list = new java.util.ArrayList(8);
			MergeInstr.MergeSource[] sources = mergeSources;
			int sourceCount = System.Linq.Enumerable.Count(sources);
			int index = 0;
			while (true)
			{
				if (index >= sourceCount)
				{
					break;
				}
				MergeInstr.MergeSource source = sources[index];
				list.add(source.anchorSelect);
				index++;
			}
			return list.iterator();
		}
		
		[LineNumberTable(552)]
		public virtual Expression getGroupingKey()
		{
			// Takes the first key of the first source, so at least one source with at least one
			// key is required.
			return mergeSources[0].sortKeyDef[0].getSortKey();
		}
		
		[LineNumberTable(556)]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		private GroupIterator getGroupIterator(XPathContext context)
		{
			// Casts the result of iterate to GroupIterator.
			return (GroupIterator)iterate(context);
		}

		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		[LineNumberTable(new byte[]{161, 233, 114, 108, 127, 1, 31, 1, 198})]
		public override Expression simplify(ExpressionVisitor visitor)
		{
			// The action, anchor selects and row selects are simplified. Key definitions are left
			// as they are in this pass.
			action = visitor.simplify(action);
			int index = 0;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mergeSources))
				{
					break;
				}
				mergeSources[index].anchorSelect = visitor.simplify(mergeSources[index].anchorSelect);
				mergeSources[index].rowSelect = visitor.simplify(mergeSources[index].rowSelect);
				index++;
			}
			return this;
		}
		
		[LineNumberTable(new byte[]{161, 249, 109, 108, 108, 48, 166})]
		public override Expression copy()
		{
			// Builds a deep copy. Each source copies its own expressions and keys, and the
			// constructor call below adopts the copied children into the new instruction.
			MergeInstr.MergeSource[] sourcesCopy = new MergeInstr.MergeSource[System.Linq.Enumerable.Count(mergeSources)];
			Expression actionCopy = action.copy();
			int index = 0;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mergeSources))
				{
					break;
				}
				sourcesCopy[index] = mergeSources[index].copy();
				index++;
			}
			return new MergeInstr(sourcesCopy, actionCopy);
		}

		[LineNumberTable(new byte[]{162, 7, 108, 108, 107, 115, 115, 230, 60, 230, 70, 107, 108, 102, 103})]
		public override void explain(ExpressionPresenter @out)
		{
			@out.startElement("merge");
			int index = 0;
			while (true)
			{
				if (index >= System.Linq.Enumerable.Count(mergeSources))
				{
					break;
				}
				// Each source appears as a subsidiary element containing its anchor select
				// followed by its row select. The action follows in its own subsidiary element.
				@out.startSubsidiaryElement("merge-Source");
				mergeSources[index].anchorSelect.explain(@out);
				mergeSources[index].rowSelect.explain(@out);
				@out.endSubsidiaryElement();
				index++;
			}
			@out.startSubsidiaryElement("merge-action");
			action.explain(@out);
			@out.endSubsidiaryElement();
			@out.endElement();
		}

		[LineNumberTable(new byte[]{162, 25, 104, 167, 103, 99, 130, 110, 242, 69, 226, 60, 98, 104, 104, 200})]
		[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
		public override TailCall processLeavingTail(XPathContext context)
		{
			// Runs in push mode: it pulls the full result from iterate and appends each item to
			// the current receiver.
			SequenceIterator results = iterate(context);
			SequenceReceiver receiver = context.getReceiver();
			Item item;
			try
			{
				while (true)
				{
					item = results.next();
					if (item == null)
					{
						break;
					}
					receiver.append(item, locationId, 2);
				}
			}
			catch (XPathException e)
			{
				// Adds this instruction's location and the dynamic context to the error when they
				// are not already set, then rethrows the same exception.
				e.maybeSetLocation(this);
				e.maybeSetContext(context);
				throw e;
			}
			// Returns null because all output has already been written, so no tail call is left to
			// run.
			return null;
		}
		
		[HideFromJava]
		protected MergeInstr(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		[SourceFile("MergeInstr.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class ItemWithMergeKeys : java.lang.Object
		{
			internal Item baseItem;
			internal AtomicValue[] sortKeyValues;

			[LineNumberTable(new byte[]{45, 104, 103, 141, 103, 59, 198})]
			[Throws(new string[] {"net.sf.saxon.trans.XPathException"})]
			internal ItemWithMergeKeys(Item item, SortKeyDefinition[] keys, XPathContext context) : base()
			{
				baseItem = item;
				sortKeyValues = new AtomicValue[System.Linq.Enumerable.Count(keys)];
				int index = 0;
				while (true)
				{
					if (index >= System.Linq.Enumerable.Count(keys))
					{
						break;
					}
					// Each key's sort expression is evaluated with the given context, which should
					// have the row as its current item. The result is cast to AtomicValue and
					// stored at the same position as its key.
					sortKeyValues[index] = (AtomicValue) keys[index].getSortKey().evaluateItem(context);
					index++;
				}
			}
		}
		
		[SourceFile("MergeInstr.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class MergeSource : java.lang.Object
		{
			public Expression anchorSelect;
			public Expression rowSelect;
			public SortKeyDefinition[] sortKeyDef;
			
			[LineNumberTable(new byte[]{14, 141, 108, 48, 230, 69})]
			public virtual MergeInstr.MergeSource copy()
			{
				// Key definitions are copied one by one, so the new source does not share
				// SortKeyDefinition objects with the original. Later changes to the copy's keys
				// leave the original unchanged.
				SortKeyDefinition[] keysCopy = new SortKeyDefinition[System.Linq.Enumerable.Count(sortKeyDef)];
				int index = 0;
				while (true)
				{
					if (index >= System.Linq.Enumerable.Count(sortKeyDef))
					{
						break;
					}
					keysCopy[index] = sortKeyDef[index].copy();
					index++;
				}
				return new MergeInstr.MergeSource(anchorSelect.copy(), rowSelect.copy(), keysCopy);
			}

			[LineNumberTable(new byte[]{7, 232, 52, 103, 103, 231, 75, 103, 103, 103})]
			public MergeSource(Expression aSelect, Expression rSelect, SortKeyDefinition[] sKeys) : base()
			{
				// The arguments are stored without any check or copy. MergeInstr's constructor
				// adopts the anchor and row expressions afterwards.
				anchorSelect = aSelect;
				rowSelect = rSelect;
				sortKeyDef = sKeys;
			}
		}
	}
}
