/*
 * Compiles an XSLT for-each-group instruction into generated code, either as a push loop
 * (compileToPush) or as a lazily mapped iterator (compileToIterator). Both paths first call
 * getGroupIterator, which leaves one grouping iterator on the operand stack. The grouping iterator
 * is chosen by the instruction's algorithm code and is wrapped in a sorting iterator when sort
 * keys exist. Each path then opens a new major context, makes the group iterator both the current
 * group iterator and the focus, clears the current template rule, and runs the action once per
 * group. Slots taken with allocateLocal are given back with releaseLocal once the generated code
 * no longer reads them.
 */
using System;
using java.io;
using java.lang;
using java.util;
namespace com.weldelia.ee.bytecode
{
	public class ForEachGroupCompiler : ToPushCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(20)]
		public ForEachGroupCompiler()
		{
		}

		/// <summary>
		/// Emits an inline loop that runs the action once per group. A new major context is stored
		/// in a local and registered with pushContextVariableInfo before the action is compiled, so
		/// the action's own context loads read this context and not the caller's. The matching
		/// popContextVariableInfo comes only after the break label, once the loop body is fully
		/// emitted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 166, 103, 103, 103, 103, 135, 107, 140, 104, 
			109, 140, 102, 127, 3, 109, 108, 137, 108, 108, 
			159, 11, 108, 111, 102, 108, 127, 2, 159, 11, 
			108, 102, 159, 11, 109, 141, 108, 127, 3, 127, 
			3, 145, 140, 108, 136, 134, 104, 138
		})]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			net.sf.saxon.expr.instruct.ForEachGroup forEachGroup = (net.sf.saxon.expr.instruct.ForEachGroup)expression;
			ExpressionCompiler.visitAnnotation(compiler, "ForEachGroupCompiler-Push");
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// Leaves the group iterator on the stack, and it is saved at once into a slot, because
			// three later steps each load it again.
			this.getGroupIterator(compiler, expression);
			int num = currentMethod.allocateLocal(typeof(net.sf.saxon.expr.sort.GroupIterator));
			this.storeLocal(generator, num);
			compiler.generateGetContext();
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContext), "newContext", new Class[0]);
			int num2 = currentMethod.allocateLocal(typeof(net.sf.saxon.expr.XPathContextMajor));
			this.storeLocal(generator, num2);
			// Flags the new context slot as the current context for everything compiled up to the
			// matching pop at the end of this method.
			currentMethod.pushContextVariableInfo(num2, false);
			this.loadLocal(generator, num2);
			this.loadLocal(generator, num);
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentGroupIterator", new Class[]
			{
				Class.forName("net.sf.saxon.expr.sort.GroupIterator")
			});
			this.loadLocal(generator, num2);
			// The group iterator is wrapped in a FocusTrackingIterator so that calling next() also
			// moves the context item, position and last() seen by the action.
			this.newInstance(generator, typeof(global::net.sf.saxon.om.FocusTrackingIterator));
			this.dup(generator);
			this.loadLocal(generator, num);
			this.invokeConstructor(generator, typeof(global::net.sf.saxon.om.FocusTrackingIterator), new Class[]
			{
				Class.forName("net.sf.saxon.om.SequenceIterator")
			});
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContext), "setCurrentIterator", new Class[]
			{
				Class.forName("net.sf.saxon.om.FocusIterator")
			});
			this.loadLocal(generator, num2);
			// A null template rule is passed so that no enclosing template rule stays visible
			// inside the group action.
			this.pushNull(generator);
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentTemplateRule", new Class[]
			{
				Class.forName("net.sf.saxon.trans.rules.Rule")
			});
			// placeNewLabel marks the loop head at this point, while groupBreak is only created
			// here and is placed after the loop.
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.placeNewLabel("groupLoop");
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = currentMethod.newLabel("groupBreak");
			this.loadLocal(generator, num2);
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContext), "getCurrentIterator", new Class[0]);
			// next() is called through the context's current iterator, which is the focus tracker,
			// so the focus advances. Only its null test is used: the item is consumed by ifNull,
			// and the action reaches the group through the context.
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.om.SequenceIterator), "next", new Class[0]);
			this.ifNull(generator, labelInfo2.label());
			// The action is compiled inline, once for the whole loop, and not once per group.
			compiler.compileToPush(forEachGroup.getActionExpression());
			this.goTo(generator, labelInfo);
			currentMethod.placeLabel(labelInfo2);
			currentMethod.popContextVariableInfo();
			currentMethod.releaseLocal(num2);
			// Both slots are released only after the loop and the break label are emitted, so the
			// action's code can still use them.
			currentMethod.releaseLocal(num);
		}

		/// <summary>
		/// Emits code that leaves a ContextMappingIterator on the stack, which maps the compiled
		/// action over each group only as the caller pulls items. The operand stack is built up in
		/// order: iterator, iterator, mapping function, context. That new context is duplicated and
		/// configured three times, and the constructor then consumes the function and the context
		/// and leaves one iterator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 121, 103, 103, 135, 107, 138, 98, 204, 104, 
			109, 236, 73, 111, 102, 136, 102, 127, 3, 102, 
			111, 102, 108, 127, 2, 159, 11, 102, 108, 127, 
			11, 102, 102, 159, 11, 159, 10, 138
		})]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			net.sf.saxon.expr.instruct.ForEachGroup forEachGroup = (net.sf.saxon.expr.instruct.ForEachGroup)expression;
			ExpressionCompiler.visitAnnotation(compiler, "ForEachGroupCompiler-Itr");
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// The action is compiled into a separate mapping function object before any code for
			// the group iterator is emitted, and is later loaded as a static constant.
			com.weldelia.ee.bytecode.map.CompiledContextMappingFunction mappingFunction = SlashExpressionCompiler.generateMappingFunction(compiler, forEachGroup.getActionExpression());
			this.getGroupIterator(compiler, expression);
			int num = currentMethod.allocateLocal(typeof(net.sf.saxon.expr.sort.GroupIterator));
			this.storeLocal(generator, num);
			this.newInstance(generator, typeof(global::net.sf.saxon.expr.ContextMappingIterator));
			this.dup(generator);
			ExpressionCompiler.allocateStatic(compiler, mappingFunction);
			compiler.generateGetContext();
			// The result of newContext is treated as an XPathContextMajor by the
			// setCurrentGroupIterator and setCurrentTemplateRule calls below.
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContext), "newContext", new Class[0]);
			// Each dup keeps one copy of the context for the setter that follows, so that after
			// the three setters one context is left for the ContextMappingIterator constructor.
			this.dup(generator);
			this.newInstance(generator, typeof(global::net.sf.saxon.om.FocusTrackingIterator));
			this.dup(generator);
			this.loadLocal(generator, num);
			this.invokeConstructor(generator, typeof(global::net.sf.saxon.om.FocusTrackingIterator), new Class[]
			{
				Class.forName("net.sf.saxon.om.SequenceIterator")
			});
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContext), "setCurrentIterator", new Class[]
			{
				Class.forName("net.sf.saxon.om.FocusIterator")
			});
			this.dup(generator);
			this.loadLocal(generator, num);
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentGroupIterator", new Class[]
			{
				Class.forName("net.sf.saxon.expr.sort.GroupIterator")
			});
			this.dup(generator);
			this.pushNull(generator);
			this.invokeInstanceMethod(generator, typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentTemplateRule", new Class[]
			{
				Class.forName("net.sf.saxon.trans.rules.Rule")
			});
			this.invokeConstructor(generator, typeof(global::net.sf.saxon.expr.ContextMappingIterator), new Class[]
			{
				Class.forName("net.sf.saxon.expr.ContextMappingFunction"),
				Class.forName("net.sf.saxon.expr.XPathContext")
			});
			// The slot can be freed at this point because the group iterator has already been
			// loaded into the objects built above.
			currentMethod.releaseLocal(num);
		}

		/// <summary>
		/// Emits code that leaves a StringCollator on the stack, resolved at run time. It is used
		/// when the collation was not fixed when the instruction was compiled. The Configuration,
		/// the evaluated collation name, the instruction's base URI and a constant code string are
		/// pushed in the order of getCollation's three String parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 171, 135, 108, 118, 113, 109, 159, 21
		})]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		private void getStringCollator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.instruct.ForEachGroup forEachGroup)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
			// The collation name expression is evaluated at run time to a String, with OnEmpty.flq
			// deciding what happens when it yields an empty sequence.
			compiler.compileToPrimitive(forEachGroup.getCollationNameExpression(), typeof(global::System.String), com.weldelia.ee.bytecode.util.OnEmpty.flq);
			ExpressionCompiler.allocateStatic(compiler, forEachGroup.getBaseURI().toString());
			this.push(currentGenerator, "FOCH0002");
			this.invokeInstanceMethod(currentGenerator, typeof(net.sf.saxon.Configuration), "getCollation", new Class[]
			{
				Class.forName("java.lang.String"),
				Class.forName("java.lang.String"),
				Class.forName("java.lang.String")
			});
		}

		/// <summary>
		/// Emits code that leaves the group iterator for the instruction on the stack, choosing the
		/// iterator class by the algorithm code. Algorithm 0 evaluates the select sequence now,
		/// inside a new minor context. Algorithms 1 to 3 pass the select expression itself as a
		/// static constant, so the iterator evaluates it later. Any other code throws
		/// AssertionError while compiling. If sort key definitions exist, the result is then
		/// wrapped in a SortedGroupIterator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			29, 103, 103, 106, 135, 159, 2, 102, 127, 3, 
			109, 141, 111, 102, 108, 159, 2, 111, 140, 140, 
			108, 108, 159, 11, 111, 102, 140, 108, 108, 104, 
			138, 140, 112, 159, 34, 104, 104, 229, 69, 111, 
			134, 140, 108, 102, 104, 138, 140, 112, 127, 34, 
			197, 111, 134, 108, 108, 102, 127, 18, 197, 111, 
			134, 108, 108, 102, 127, 18, 162, 240, 98, 107, 
			109, 140, 111, 102, 102, 108, 103, 104, 110, 108, 
			98, 140, 103, 255, 26, 77, 138
		})]
		[IKVM.Attributes.Throws("com.weldelia.ee.bytecode.util.CannotCompileException")]
		private void getGroupIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			net.sf.saxon.expr.instruct.ForEachGroup forEachGroup = (net.sf.saxon.expr.instruct.ForEachGroup)expression;
			switch (forEachGroup.getAlgorithm())
			{
			case 0:
			{
				// The minor context is left below the FocusTrackingIterator on the stack. The two
				// stores below therefore pop the iterator into the second slot first and the
				// context into the first slot next.
				compiler.generateGetContext();
				this.invokeInstanceMethod(currentGenerator, typeof(global::net.sf.saxon.expr.XPathContext), "newMinorContext", new Class[0]);
				int num = currentMethod.allocateLocal(typeof(net.sf.saxon.expr.XPathContext));
				int num2 = currentMethod.allocateLocal(typeof(net.sf.saxon.om.SequenceIterator));
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.om.FocusTrackingIterator));
				this.dup(currentGenerator);
				// The select expression is compiled inline here as an iterator, so the population
				// is read once at this point.
				compiler.compileToIterator(forEachGroup.getSelectExpression());
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.om.FocusTrackingIterator), new Class[]
				{
					Class.forName("net.sf.saxon.om.SequenceIterator")
				});
				// The checked cast makes the verifier treat the stored value as a
				// SequenceIterator, which is the declared type of the slot it goes into.
				this.checkClass(currentGenerator, typeof(global::net.sf.saxon.om.SequenceIterator));
				this.storeLocal(currentGenerator, num2);
				this.storeLocal(currentGenerator, num);
				this.loadLocal(currentGenerator, num);
				this.loadLocal(currentGenerator, num2);
				// The minor context's focus is set to the population iterator, so the grouping key
				// is evaluated against each item as the GroupByIterator reads it.
				this.invokeInstanceMethod(currentGenerator, typeof(global::net.sf.saxon.expr.XPathContext), "setCurrentIterator", new Class[]
				{
					Class.forName("net.sf.saxon.om.FocusIterator")
				});
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupByIterator));
				this.dup(currentGenerator);
				this.loadLocal(currentGenerator, num2);
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getGroupingKey());
				this.loadLocal(currentGenerator, num);
				// If no collation object was fixed for the instruction, it is looked up at run
				// time from the collation name. Otherwise the known collator is loaded as a
				// constant.
				if (forEachGroup.getCollation() == null)
				{
					this.getStringCollator(compiler, forEachGroup);
				}
				else
				{
					ExpressionCompiler.allocateStatic(compiler, forEachGroup.getCollation());
				}
				// The composite flag is pushed as the final boolean constructor argument and is
				// the last value pushed for this constructor.
				this.push(currentGenerator, forEachGroup.isComposite());
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupByIterator), new Class[]
				{
					Class.forName("net.sf.saxon.om.SequenceIterator"),
					Class.forName("net.sf.saxon.expr.Expression"),
					Class.forName("net.sf.saxon.expr.XPathContext"),
					Class.forName("net.sf.saxon.lib.StringCollator"),
					java.lang.Boolean.TYPE
				});
				// The minor context and the iterator slots are freed after the constructor call,
				// since the GroupByIterator now holds both values.
				currentMethod.releaseLocal(num);
				currentMethod.releaseLocal(num2);
				break;
			}
			case 1:
				// Adjacent grouping gets the select expression and the key expression as
				// constants, together with the caller's current context and not a new minor
				// context.
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupAdjacentIterator));
				this.dup(currentGenerator);
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getSelectExpression());
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getGroupingKey());
				compiler.generateGetContext();
				if (forEachGroup.getCollation() == null)
				{
					this.getStringCollator(compiler, forEachGroup);
				}
				else
				{
					ExpressionCompiler.allocateStatic(compiler, forEachGroup.getCollation());
				}
				this.push(currentGenerator, forEachGroup.isComposite());
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupAdjacentIterator), new Class[]
				{
					Class.forName("net.sf.saxon.expr.Expression"),
					Class.forName("net.sf.saxon.expr.Expression"),
					Class.forName("net.sf.saxon.expr.XPathContext"),
					Class.forName("net.sf.saxon.lib.StringCollator"),
					java.lang.Boolean.TYPE
				});
				break;
			case 2:
				// Group-starting-with is built from the select expression, the grouping key loaded
				// as a constant for the constructor's Pattern parameter, and the current context.
				// It takes no collation and no composite flag.
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupStartingIterator));
				this.dup(currentGenerator);
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getSelectExpression());
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getGroupingKey());
				compiler.generateGetContext();
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupStartingIterator), new Class[]
				{
					Class.forName("net.sf.saxon.expr.Expression"),
					Class.forName("net.sf.saxon.pattern.Pattern"),
					Class.forName("net.sf.saxon.expr.XPathContext")
				});
				break;
			case 3:
				// Group-ending-with takes the same arguments, in the same order, as the
				// group-starting-with case.
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupEndingIterator));
				this.dup(currentGenerator);
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getSelectExpression());
				ExpressionCompiler.allocateStatic(compiler, forEachGroup.getGroupingKey());
				compiler.generateGetContext();
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.expr.sort.GroupEndingIterator), new Class[]
				{
					Class.forName("net.sf.saxon.expr.Expression"),
					Class.forName("net.sf.saxon.pattern.Pattern"),
					Class.forName("net.sf.saxon.expr.XPathContext")
				});
				break;
			default:
				throw new AssertionError("Unknown grouping algorithm");
			}
			// The unsorted iterator is parked in a slot because the SortedGroupIterator's new and
			// dup must go below it on the stack, and only then is the iterator loaded back as the
			// second argument.
			if (forEachGroup.getSortKeyDefinitions() != null)
			{
				int num = currentMethod.allocateLocal(typeof(net.sf.saxon.expr.sort.GroupByIterator));
				this.storeLocal(currentGenerator, num);
				this.newInstance(currentGenerator, typeof(global::net.sf.saxon.expr.sort.SortedGroupIterator));
				this.dup(currentGenerator);
				compiler.generateGetContext();
				this.loadLocal(currentGenerator, num);
				// The instruction is loaded as a constant and passed as the constructor's
				// SortKeyEvaluator argument.
				ExpressionCompiler.allocateStatic(compiler, forEachGroup);
				// When no comparators were fixed at compile time, compileSortKeyDefinitions emits
				// code that builds them at run time and returns the slot that holds the array.
				// Otherwise the fixed array is loaded as a constant.
				if (forEachGroup.getSortKeyComparators() == null)
				{
					int num2 = SortExpressionCompiler.compileSortKeyDefinitions(compiler, forEachGroup.getSortKeyDefinitions());
					this.loadLocal(currentGenerator, num2);
				}
				else
				{
					ExpressionCompiler.allocateStatic(compiler, forEachGroup.getSortKeyComparators());
				}
				forEachGroup.getSortKeyComparators();
				this.invokeConstructor(currentGenerator, typeof(global::net.sf.saxon.expr.sort.SortedGroupIterator), new Class[]
				{
					Class.forName("net.sf.saxon.expr.XPathContext"),
					Class.forName("net.sf.saxon.expr.sort.GroupIterator"),
					Class.forName("net.sf.saxon.expr.sort.SortKeyEvaluator"),
					typeof(global::net.sf.saxon.expr.sort.AtomicComparer[])
				});
				currentMethod.releaseLocal(num);
			}
		}

		/// <summary>
		/// Each private helper below casts the untyped generator to Generator and forwards a single
		/// instruction to it. A generator of any other type throws InvalidCastException while
		/// compiling.
		/// </summary>
		private void storeLocal(object generator, int slot)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).storeLocal(slot);
		}

		private void loadLocal(object generator, int slot)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).loadLocal(slot);
		}

		/// <summary>
		/// Emits a call to the method named methodName on owner, choosing the overload by
		/// parameterTypes. The target object and its arguments must already be on the operand
		/// stack.
		/// </summary>
		private void invokeInstanceMethod(object generator, Class owner, string methodName, Class[] parameterTypes)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).invokeInstanceMethod(owner, methodName, parameterTypes);
		}

		private void newInstance(object generator, Class type)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).newInstance(type);
		}

		private void dup(object generator)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).dup();
		}

		/// <summary>
		/// Emits a constructor call for type that uses the uninitialised reference left by
		/// newInstance and the arguments pushed after it. That is why each newInstance above is
		/// followed by dup, so one reference is still there after the call.
		/// </summary>
		private void invokeConstructor(object generator, Class type, Class[] parameterTypes)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).invokeConstructor(type, parameterTypes);
		}

		private void pushNull(object generator)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).pushNull();
		}

		/// <summary>
		/// Emits a conditional jump to label that is taken when the popped reference is null. The
		/// loop in compileToPush uses it to leave after its last group.
		/// </summary>
		private void ifNull(object generator, object label)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).ifNull(label);
		}

		private void goTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).goTo(label);
		}

		private void checkClass(object generator, Class type)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).checkClass(type);
		}

		private void push(object generator, bool value)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).push(value);
		}

		private void push(object generator, string value)
		{
			((com.weldelia.ee.bytecode.util.Generator)generator).push(value);
		}
	}
}
