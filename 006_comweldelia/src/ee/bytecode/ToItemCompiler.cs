/*
 * Compiles an expression that yields at most one item into its iterator, boolean and push forms by
 * emitting bytecode through a Generator. Each of the three overrides first calls compileToItem,
 * which leaves one item on the operand stack, and then adds instructions that consume it. The
 * internal static helpers near the end each reach one Generator or org.objectweb.asm.Type member
 * through a handle. That handle is looked up on the helper's first call and kept in a static field
 * shared by all instances. Those lookups all pass the single CallerID returned by getCallerID.
 */
using SingletonIterator = net.sf.saxon.tree.iter.SingletonIterator;
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.tree.iter;
using net.sf.saxon.type;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;
namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Subclasses supply compileToItem; the iterator, boolean and push forms here are built on the
	/// item that it leaves on the stack.
	/// </summary>
	public abstract class ToItemCompiler : ExpressionCompiler
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(21)]
		public ToItemCompiler()
		{
		}

		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 159, 167, 104, 103, 127, 5 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// The item must be on the stack first, because the static makeIterator(Item) call
			// below consumes it and leaves a SingletonIterator in its place.
			compileToItem(compiler, expression);
			Generator gene = compiler.getCurrentGenerator();
			Class[] types = new Class[]
			{
				ClassLiteral<Item>.Value
			};
			ToItemCompiler.invokeStaticMethod(gene, ClassLiteral<SingletonIterator>.Value, "makeIterator", types);
		}

		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[]
		{
			159, 174, 107, 104, 103, 103, 108, 108, 107, 109,
			109, 141, 107, 113, 107, 108, 168, 119, 107, 116,
			109, 122, 107, 111, 127, 3, 108, 168, 119, 107,
			148, 109, 140, 107, 111, 127, 3, 108, 168, 127,
			32, 107, 116, 109, 122, 107, 111, 127, 3, 102,
			108, 168, 119, 107, 116, 109, 122, 107, 108, 136,
			140, 6, 197, 136, 137
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			// Every path through the emitted code meets at labelEnd with one boolean value on the
			// stack, unless it ends in the dynamic error.
			ExpressionCompiler.visitAnnotation(compiler, "ToItemCompiler-Boolean");
			this.compileToItem(compiler, expression);
			Generator gene = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			// The item is kept in a local slot because each type test below reloads it. The slot
			// is released only after labelEnd is placed.
			int localVarForItem = methodInfo.allocateLocal(ClassLiteral<Item>.Value);
			TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			{
				// The store pops the item that compileToItem left, so the stack is empty again
				// before the tests begin.
				ToItemCompiler.storeLocal(gene, localVarForItem);
				LabelInfo labelItemIsBoolean = methodInfo.newLabel("lab");
				LabelInfo labelEnd = methodInfo.newLabel("endToitem");
				// An empty result is seen here as a null item. It pushes 0 as false and jumps to
				// the end. When the cardinality cannot be zero, no null check is emitted at all.
				if (Cardinality.allowsZero(expression.getCardinality()))
				{
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.ifNonNull(gene, labelItemIsBoolean.label());
					ToItemCompiler.pushInt(gene, 0);
					ToItemCompiler.goTo(gene, labelEnd);
					methodInfo.placeLabel(labelItemIsBoolean);
				}
				// The boolean test is emitted only when the relationship between the static item
				// type and BuiltInAtomicType.kuq is not 4; otherwise the whole block is left out
				// of the generated code.
				if (th.relationship(expression.getItemType(), BuiltInAtomicType.kuq) != 4)
				{
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.instanceOf(gene, ToItemCompiler.getAsmType(ClassLiteral<BooleanValue>.Value));
					LabelInfo notBoolean = methodInfo.newLabel("notBoolean");
					// If the instanceOf result fails the comparison, control jumps to notBoolean,
					// so the next test starts from an empty stack.
					ToItemCompiler.ifZCmp(gene, 153, notBoolean.label());
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.checkClass(gene, ClassLiteral<BooleanValue>.Value);
					// The cast must come before this call so that getBooleanValue is invoked on a
					// BooleanValue. Its result is the value carried to labelEnd.
					ToItemCompiler.invokeInstanceMethod(gene, ClassLiteral<BooleanValue>.Value, "getBooleanValue", new Class[0]);
					ToItemCompiler.goTo(gene, labelEnd);
					methodInfo.placeLabel(notBoolean);
				}
				if (th.relationship(expression.getItemType(), NumericType.getInstance()) != 4)
				{
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.instanceOf(gene, ToItemCompiler.getAsmType(ClassLiteral<NumericValue>.Value));
					LabelInfo notNumeric = methodInfo.newLabel("notNumeric");
					// This block branches with ifFalse on a LabelInfo, while the other blocks call
					// ifZCmp with the raw label.
					ToItemCompiler.ifFalse(gene, notNumeric);
					ToItemCompiler.loadLocal(gene, localVarForItem);
					// The item is cast to AtomicValue rather than NumericValue, and its own
					// effectiveBooleanValue supplies the result.
					ToItemCompiler.checkClass(gene, ClassLiteral<AtomicValue>.Value);
					ToItemCompiler.invokeInstanceMethod(gene, ClassLiteral<AtomicValue>.Value, "effectiveBooleanValue", new Class[0]);
					ToItemCompiler.goTo(gene, labelEnd);
					methodInfo.placeLabel(notNumeric);
				}
				// The string test is emitted if any one of the three relationships with kup, kvf
				// or kvc is not 4.
				if (th.relationship(expression.getItemType(), BuiltInAtomicType.kup) != 4 || th.relationship(expression.getItemType(), BuiltInAtomicType.kvf) != 4 || th.relationship(expression.getItemType(), BuiltInAtomicType.kvc) != 4)
				{
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.instanceOf(gene, ToItemCompiler.getAsmType(ClassLiteral<StringValue>.Value));
					LabelInfo notString = methodInfo.newLabel("notString");
					ToItemCompiler.ifZCmp(gene, 153, notString.label());
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.checkClass(gene, ClassLiteral<StringValue>.Value);
					ToItemCompiler.invokeInstanceMethod(gene, ClassLiteral<StringValue>.Value, "isZeroLength", new Class[0]);
					// Negating isZeroLength makes a non-empty string true and an empty string
					// false. For example, the string "a" gives isZeroLength false and so a result
					// of true.
					ToItemCompiler.not(gene);
					ToItemCompiler.goTo(gene, labelEnd);
					methodInfo.placeLabel(notString);
				}
				if (th.relationship(expression.getItemType(), AnyNodeTest.getInstance()) != 4)
				{
					ToItemCompiler.loadLocal(gene, localVarForItem);
					ToItemCompiler.instanceOf(gene, ToItemCompiler.getAsmType(ClassLiteral<NodeInfo>.Value));
					LabelInfo notNode = methodInfo.newLabel("notNode");
					ToItemCompiler.ifZCmp(gene, 153, notNode.label());
					// Any node that reaches this point gives true without its content being read.
					ToItemCompiler.pushBoolean(gene, true);
					ToItemCompiler.goTo(gene, labelEnd);
					methodInfo.placeLabel(notNode);
				}
				// Code for the error is placed where all failed tests fall through. At run time,
				// an item that matches none of the emitted tests raises FORG0006 instead of
				// reaching labelEnd.
				compiler.generateDynamicError("Effective boolean value is not defined for an item other than a boolean, number, string, or URI", "FORG0006", expression.getLocation(), false);
				methodInfo.placeLabel(labelEnd);
				// The slot is released only after all code that reads it has been emitted.
				methodInfo.releaseLocal(localVarForItem);
			}
		}

		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[]
		{
			62, 103, 107, 102, 104, 159, 5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator gene = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "ToItemCompilerPush");
			// The receiver has to be pushed before the item, so that the instance call to
			// Receiver.append(Item) finds the receiver beneath its argument.
			compiler.generateGetReceiver();
			this.compileToItem(compiler, expression);
			Class[] types = new Class[] { ClassLiteral<Item>.Value };
			ToItemCompiler.invokeInstanceMethod(gene, ClassLiteral<net.sf.saxon.@event.Receiver>.Value, "append", types);
		}

		/// <summary>
		/// Leaves the item form of an integer-valued expression on the stack: the expression's
		/// long form wrapped by Int64Value.makeIntegerValue.
		/// </summary>
		protected internal static void compileItemFromInt(CompilerService compiler, Expression expression)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			// Passing CANNOT_BE_EMPTY asks for no empty-sequence path. The long that is left on
			// the stack is consumed by makeIntegerValue.
			compiler.compileToPrimitive(expression, Long.TYPE, OnEmpty.CANNOT_BE_EMPTY);
			currentGenerator.invokeStaticMethod(ClassLiteral<Int64Value>.Value, "makeIntegerValue", new Class[] { Long.TYPE });
		}

		[LineNumberTable(new byte[]
		{
			159, 108, 79, 112, 108, 102, 110, 105, 38, 166,
			109, 108, 137
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void returnZeroLengthStringIfNull(Expression arg, object ga, GeneratedMethodInfo methodInfo, LabelInfo returnLabel, int extraPops)
		{
			object checkedGenerator = ga;
			if (ga != null)
			{
				checkedGenerator = ByteCodeHelper.DynamicCast(checkedGenerator, ToItemCompiler.getGeneratorClass());
			}
			// Code is emitted only when the argument may be empty. The dup lets ifNonNull consume
			// a copy, so that in the non-null case the value stays on the stack unchanged.
			if (Cardinality.allowsZero(arg.getCardinality()))
			{
				LabelInfo argumentNotNull = methodInfo.newLabel("stringArgNonNull");
				ToItemCompiler.dup(ga);
				ToItemCompiler.ifNonNull(ga, argumentNotNull.label());
				// The null path pops extraPops + 1 values: the null itself plus the values under
				// it. For example, extraPops = 2 gives three pops before "" is pushed and control
				// jumps to returnLabel.
				for (int i = 0; i < extraPops + 1; i++)
				{
					ToItemCompiler.pop(ga);
				}
				ToItemCompiler.pushString(ga, "");
				ToItemCompiler.goTo(ga, returnLabel);
				methodInfo.placeLabel(argumentNotNull);
			}
		}

		/// <summary>
		/// The handle for Generator.invokeStaticMethod is found on the first call and reused after
		/// that. obj is the generator that receives the call.
		/// </summary>
		internal static void invokeStaticMethod(object obj, Class class0, string text, Class[] types)
		{
			if (ToItemCompiler.invokeStaticMethodHandle == null)
			{
				ToItemCompiler.invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.invokeStaticMethodHandle.Invoke(obj, class0, text, types);
		}

		/// <summary>
		/// A single CallerIDAnonymousInnerClass instance is created on first use and passed to
		/// every member and class lookup in this class.
		/// </summary>
		internal static CallerID getCallerID()
		{
            if ((object)ToItemCompiler.callerID == null)
            {
                ToItemCompiler.callerID = new CallerIDAnonymousInnerClass();
            }
			return ToItemCompiler.callerID;
		}

		internal static void storeLocal(object obj, int index)
		{
			if (ToItemCompiler.storeLocalHandle == null)
			{
				ToItemCompiler.storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.storeLocalHandle.Invoke(obj, index);
		}

		internal static void loadLocal(object obj, int index)
		{
			if (ToItemCompiler.loadLocalHandle == null)
			{
				ToItemCompiler.loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.loadLocalHandle.Invoke(obj, index);
		}

		/// <summary>
		/// ifNonNull takes the raw label object from LabelInfo.label(), while goTo and ifFalse take
		/// the LabelInfo itself.
		/// </summary>
		internal static void ifNonNull(object obj, object ga)
		{
			if (ToItemCompiler.ifNonNullHandle == null)
			{
				ToItemCompiler.ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.ifNonNullHandle.Invoke(obj, ga);
		}

		internal static void pushInt(object obj, int value)
		{
			if (ToItemCompiler.pushIntHandle == null)
			{
				// push has three overloads, and each is bound through its own handle field. Only
				// the descriptor tells them apart: (I)V here, (Z)V in pushBoolean and
				// (Ljava.lang.String;)V in pushString.
				ToItemCompiler.pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.pushIntHandle.Invoke(obj, value);
		}

		internal static void goTo(object obj, LabelInfo label)
		{
			if (ToItemCompiler.goToHandle == null)
			{
				ToItemCompiler.goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.goToHandle.Invoke(obj, label);
		}

		/// <summary>
		/// Unlike the other helpers, this one looks up the static org.objectweb.asm.Type.getType
		/// and returns the Type object. That object is what instanceOf expects as its argument.
		/// </summary>
		internal static object getAsmType(Class class0)
		{
			if (ToItemCompiler.getTypeHandle == null)
			{
				ToItemCompiler.getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", ToItemCompiler.getCallerID());
			}
			return ToItemCompiler.getTypeHandle.Invoke(class0);
		}

		internal static void instanceOf(object obj, object type)
		{
			if (ToItemCompiler.instanceOfHandle == null)
			{
				ToItemCompiler.instanceOfHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "instanceOf", "(Lorg.objectweb.asm.Type;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.instanceOfHandle.Invoke(obj, type);
		}

		/// <summary>
		/// The int type is passed through unchanged as the comparison code of ifZCmp.
		/// </summary>
		internal static void ifZCmp(object obj, int type, object label)
		{
			if (ToItemCompiler.ifZCmpHandle == null)
			{
				ToItemCompiler.ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.ifZCmpHandle.Invoke(obj, type, label);
		}

		internal static void checkClass(object obj, Class class0)
		{
			if (ToItemCompiler.checkClassHandle == null)
			{
				ToItemCompiler.checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.checkClassHandle.Invoke(obj, class0);
		}

		internal static void invokeInstanceMethod(object obj, Class class0, string text, Class[] types)
		{
			if (ToItemCompiler.invokeInstanceMethodHandle == null)
			{
				ToItemCompiler.invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.invokeInstanceMethodHandle.Invoke(obj, class0, text, types);
		}

		internal static void ifFalse(object obj, LabelInfo label)
		{
			if (ToItemCompiler.ifFalseHandle == null)
			{
				ToItemCompiler.ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.ifFalseHandle.Invoke(obj, label);
		}

		internal static void not(object obj)
		{
			if (ToItemCompiler.notHandle == null)
			{
				ToItemCompiler.notHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "not", "()V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.notHandle.Invoke(obj);
		}

		internal static void pushBoolean(object obj, bool value)
		{
			if (ToItemCompiler.pushBooleanHandle == null)
			{
				ToItemCompiler.pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.pushBooleanHandle.Invoke(obj, value);
		}

		/// <summary>
		/// The Generator Class is found by name once and then cached, in the same way the handles
		/// are cached.
		/// </summary>
		internal static Class getGeneratorClass()
		{
            if ((object)ToItemCompiler.generatorClass == null)
            {
                ToItemCompiler.generatorClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", ToItemCompiler.getCallerID());
            }
			return ToItemCompiler.generatorClass;
		}

		/// <summary>
		/// dup and pop take no arguments and act only on the generator's operand stack.
		/// </summary>
		internal static void dup(object obj)
		{
			if (ToItemCompiler.dupHandle == null)
			{
				ToItemCompiler.dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.dupHandle.Invoke(obj);
		}

		internal static void pop(object obj)
		{
			if (ToItemCompiler.popHandle == null)
			{
				ToItemCompiler.popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.popHandle.Invoke(obj);
		}

		internal static void pushString(object obj, string str)
		{
			if (ToItemCompiler.pushStringHandle == null)
			{
				ToItemCompiler.pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", ToItemCompiler.getCallerID());
			}
			ToItemCompiler.pushStringHandle.Invoke(obj, str);
		}		

		/// <summary>
		/// Each handle field below stays null until its matching helper is first called, and it is
		/// then reused by every later call.
		/// </summary>
		internal static MHV<object, Class, string, Class[]> invokeStaticMethodHandle;

        [System.Runtime.CompilerServices.SpecialName]
        private static CallerID callerID;

		internal static MHV<object, int> storeLocalHandle;

		internal static MHV<object, int> loadLocalHandle;

		internal static MHV<object, object> ifNonNullHandle;

		internal static MHV<object, int> pushIntHandle;

		internal static MHV<object, LabelInfo> goToHandle;

		internal static MH<Class, object> getTypeHandle;

		internal static MHV<object, object> instanceOfHandle;

		internal static MHV<object, int, object> ifZCmpHandle;

		internal static MHV<object, Class> checkClassHandle;

		internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

		internal static MHV<object, LabelInfo> ifFalseHandle;

		internal static MHV<object> notHandle;

		internal static MHV<object, bool> pushBooleanHandle;

		/// <summary>
		/// This field is filled only by getGeneratorClass.
		/// </summary>
		internal static Class generatorClass;

		internal static MHV<object> dupHandle;

		internal static MHV<object> popHandle;

		internal static MHV<object, string> pushStringHandle;

		/// <summary>
		/// This empty CallerID subclass serves only as the caller identity that getCallerID hands
		/// to the lookups.
		/// </summary>
		private sealed class CallerIDAnonymousInnerClass : CallerID
		{            
            internal CallerIDAnonymousInnerClass()
            {
            }
        }
	}
}
