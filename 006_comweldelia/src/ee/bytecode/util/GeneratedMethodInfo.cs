/*
 * Keeps the bookkeeping needed while generating one method's bytecode through the generator held
 * in currentGenerator. It tracks named labels, reusable local variable slots, stacks of
 * context-variable and sequence-receiver entries, and two xslIterate label stacks. newLabel
 * creates labels, placeLabel fixes them at the current code position, and checkLabels runs at the
 * end and fails if any label fetched for a jump was never placed. allocateLocal and releaseLocal
 * recycle local slots by class. Calls into Generator, NamedLabel and the ASM Type class are bound
 * by name at runtime through IKVM's ByteCodeHelper, and the handles are cached in static fields.
 */
using System;
namespace com.weldelia.ee.bytecode.util
{
	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
	public class GeneratedMethodInfo : java.lang.Object
	{
		/// <summary>
		/// Generator that receives every emitted instruction. mark, newLocal, push and
		/// invokeStaticMethod are invoked on it by name, so it must be set before placeLabel,
		/// allocateLocal or a debug trace point runs.
		/// </summary>
		public object currentGenerator;
		/// <summary>
		/// When true, placing a label also emits a call to ByteCodeTrace.trace with a fresh trace
		/// number.
		/// </summary>
		public bool debug;
		/// <summary>
		/// Only stored and returned through setTailCallLabel and getTailCallLabel; nothing else in
		/// this class reads it.
		/// </summary>
		private LabelInfo tailCallLabel;
		/// <summary>
		/// The top entry answers getContextVariablePosition and isContextVariableAnArgument, so
		/// pushes and pops must pair up around nested code.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/GeneratedMethodInfo$ContextVariableInfo;>;")]
		private java.util.Stack contextVariableStack;
		/// <summary>
		/// The top entry answers getSequenceReceiverPosition, but isSequenceReceiverInitialized
		/// reads the bottom entry instead.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/GeneratedMethodInfo$SequenceReceiverInfo;>;")]
		private java.util.Stack sequenceReceiverStack;
		/// <summary>
		/// Every label made by newLabel, kept so checkLabels can scan them. LabelInfo keeps Object
		/// identity equality, so two labels with the same name are both kept.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/Set<Lcom/weldelia/ee/bytecode/util/LabelInfo;>;")]
		public java.util.Set labelMap;
		/// <summary>
		/// Every local ever allocated, whether in use or released; allocateLocal and releaseLocal
		/// search it linearly.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/List<Lcom/weldelia/ee/bytecode/util/GeneratedMethodInfo$LocalSlotInfo;>;")]
		public java.util.List slotList;
		/// <summary>
		/// Handed out live by getXslIterateLoopLabelStack; this class never pushes to it or pops
		/// from it.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/LabelInfo;>;")]
		private java.util.Stack xslIterateLoopLabelStack;
		/// <summary>
		/// Handed out live by getXslIterateBreakLabelStack; this class never pushes to it or pops
		/// from it.
		/// </summary>
		[IKVM.Attributes.Signature("Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/LabelInfo;>;")]
		private java.util.Stack xslIterateBreakLabelStack;
		/// <summary>
		/// NamedLabel class object, resolved by name on the first call to getNamedLabelClass and
		/// then reused.
		/// </summary>
		internal static global::java.lang.Class namedLabelClass;
		/// <summary>
		/// Caller identity passed to every runtime lookup made by this class; it is created once,
		/// on demand.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		/// <summary>
		/// Handles bound to the NamedLabel, Generator and ASM Type members. Each one stays null
		/// until its wrapper method first runs, and is reused from then on.
		/// </summary>
		internal static global::IKVM.Runtime.MH<object> newNamedLabelHandle;
		internal static global::IKVM.Runtime.MHV<object, string> setNameHandle;
		internal static global::IKVM.Runtime.MHV<object, object> markHandle;
		internal static global::IKVM.Runtime.MH<global::java.lang.Class, object> getTypeHandle;
		internal static global::IKVM.Runtime.MH<object, object, int> newLocalHandle;
		internal static global::IKVM.Runtime.MHV<object, int> pushHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;

		/// <summary>
		/// Makes a fresh, unplaced label with the given name and records it in labelMap so
		/// checkLabels can verify it later. It emits no code, and duplicate names are accepted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{ 50, 102, 103, 117, 110, 109})]
		public virtual LabelInfo newLabel(string name)
		{
			LabelInfo labelInfo = new LabelInfo();
			labelInfo.name = name;
			LabelInfo target = labelInfo;
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getNamedLabelClass());
			target.theLabel = global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newNamedLabel();
			// The name is set on the underlying label object as well as on the LabelInfo.
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.setLabelName(labelInfo.theLabel, name);
			labelMap.@add(labelInfo);
			return labelInfo;
		}

		/// <summary>
		/// Fixes the label at the generator's current position. A label may be placed only once: a
		/// second call throws AssertionError naming the label before any code is emitted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			66,
			104,
			159,
			21,
			103,
			115,
			110
		})]
		public virtual void placeLabel(LabelInfo labelInfo)
		{
			if (labelInfo.isMarked)
			{
				string message = new java.lang.StringBuilder().append("The Label: ").append(labelInfo.name).append(" has already been marked").toString();
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.AssertionError(message);
			}
			// The flag is set before mark is emitted, so checkLabels counts the label as placed
			// from this point on.
			labelInfo.isMarked = true;
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.mark(currentGenerator, labelInfo.theLabel);
			// Emits nothing unless debug is set.
			generateTracePoint(labelInfo.name);
		}

		/// <summary>
		/// Returns a local slot for a value of theClass. It reuses the first free slot recorded for
		/// the same Class object, or else asks the generator for a new local of the matching ASM
		/// type and records it as in use. For example, if a String local got slot 5 and was then
		/// released, the next String request returns 5 again, while an Integer request adds a new
		/// slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			66,
			127,
			1,
			145,
			103,
			135,
			98,
			116,
			102,
			103,
			103,
			103,
			141
		})]
		public virtual int allocateLocal(global::java.lang.Class theClass)
		{
			java.util.Iterator iterator = slotList.iterator();
			GeneratedMethodInfo.LocalSlotInfo localSlotInfo;
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				object next = iterator.next();
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.LocalSlotInfo localSlotInfo2 = (GeneratedMethodInfo.LocalSlotInfo)next;
				// Class objects are compared by reference, so a free slot of a subclass or
				// superclass is not reused.
				if (localSlotInfo2.theClass == theClass && !localSlotInfo2.inUse)
				{
					localSlotInfo2.inUse = true;
					return localSlotInfo2.slotNumber;
				}
			}
			object generator = currentGenerator;
			object type = global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getAsmType(theClass);
			// The generator chooses the slot number; slotList only records the number it returned.
			int result = global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newLocal(generator, type);
			localSlotInfo = new GeneratedMethodInfo.LocalSlotInfo();
			localSlotInfo.theClass = theClass;
			localSlotInfo.inUse = true;
			localSlotInfo.slotNumber = result;
			slotList.@add(localSlotInfo);
			return result;
		}

		/// <summary>
		/// Frees the first entry with this slot number so allocateLocal can hand it out again for
		/// the same class. An unknown number is ignored, and releasing the same slot twice has no
		/// further effect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			90,
			127,
			1,
			105,
			103,
			129,
			98
		})]
		public virtual void releaseLocal(int slotNumber)
		{
			java.util.Iterator iterator = slotList.iterator();
			while (iterator.hasNext())
			{
				object next = iterator.next();
				GeneratedMethodInfo.LocalSlotInfo localSlotInfo = (GeneratedMethodInfo.LocalSlotInfo)next;
				if (localSlotInfo.slotNumber == slotNumber)
				{
					localSlotInfo.inUse = false;
					break;
				}
			}
		}

		/// <summary>
		/// Makes a label and places it at once, at the generator's current position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			83,
			104,
			103
		})]
		public virtual LabelInfo placeNewLabel(string name)
		{
			LabelInfo labelInfo = newLabel(name);
			placeLabel(labelInfo);
			return labelInfo;
		}

		/// <summary>
		/// The new entry becomes the top, which getContextVariablePosition and
		/// isContextVariableAnArgument read until the matching popContextVariableInfo uncovers the
		/// previous entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			131,
			66,
			103,
			103,
			103,
			205
		})]
		public virtual void pushContextVariableInfo(int position, bool isArgument)
		{
			int num = isArgument?1:0;
			// The constructor ignores its argument, and null is the only value passed here.
			GeneratedMethodInfo.ContextVariableInfo contextVariableInfo = new GeneratedMethodInfo.ContextVariableInfo((GeneratedMethodInfo.SyntheticAccess)null);
			contextVariableInfo.contextVariablePosition = position;
			contextVariableInfo.contextIsArgument = (num != 0);
			contextVariableStack.push(contextVariableInfo);
		}

		/// <summary>
		/// Discards the top entry; on an empty stack, java.util.Stack throws EmptyStackException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			10,
			236,
			69
		})]
		public virtual void popContextVariableInfo()
		{
			contextVariableStack.pop();
		}

		/// <summary>
		/// Returns the live stack, not a copy, so pushes and pops by one caller are seen by every
		/// later caller.
		/// </summary>
		[IKVM.Attributes.Signature("()Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/LabelInfo;>;")]
		public virtual java.util.Stack getXslIterateBreakLabelStack()
		{
			return xslIterateBreakLabelStack;
		}

		[IKVM.Attributes.Signature("()Ljava/util/Stack<Lcom/weldelia/ee/bytecode/util/LabelInfo;>;")]
		public virtual java.util.Stack getXslIterateLoopLabelStack()
		{
			return xslIterateLoopLabelStack;
		}

		public virtual void setTailCallLabel(LabelInfo label)
		{
			tailCallLabel = label;
		}

		public virtual LabelInfo getTailCallLabel()
		{
			return tailCallLabel;
		}

		/// <summary>
		/// Reads index 0, which is the first entry pushed rather than the top; a position of -1
		/// there means not initialized. With no entries at all, Vector.get throws
		/// ArrayIndexOutOfBoundsException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(80)]
		public virtual bool isSequenceReceiverInitialized()
		{
			return ((GeneratedMethodInfo.SequenceReceiverInfo)((java.util.Vector)sequenceReceiverStack).@get(0)).receiverPosition != -1;
		}

		/// <summary>
		/// Pushing -1 as the first entry makes isSequenceReceiverInitialized report false until
		/// that entry is popped.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			4,
			103,
			103,
			109
		})]
		public virtual void pushSequenceReceiverInfo(int position)
		{
			GeneratedMethodInfo.SequenceReceiverInfo sequenceReceiverInfo = new GeneratedMethodInfo.SequenceReceiverInfo((GeneratedMethodInfo.SyntheticAccess)null);
			sequenceReceiverInfo.receiverPosition = position;
			sequenceReceiverStack.push(sequenceReceiverInfo);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			18,
			108
		})]
		public virtual void popSequenceReceiverInfo()
		{
			sequenceReceiverStack.pop();
		}

		/// <summary>
		/// Reads the top entry, so a nested push hides the outer position until it is popped; an
		/// empty stack throws EmptyStackException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(76)]
		public virtual int getSequenceReceiverPosition()
		{
			return ((GeneratedMethodInfo.SequenceReceiverInfo)sequenceReceiverStack.peek()).receiverPosition;
		}

		/// <summary>
		/// Starts with empty stacks, no labels and no slots, with slotList pre-sized for 20
		/// entries. currentGenerator stays null until a caller assigns it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			154,
			232,
			85,
			135,
			107,
			107,
			107,
			141,
			107,
			235,
			36
		})]
		public GeneratedMethodInfo()
		{
			tailCallLabel = null;
			contextVariableStack = new java.util.Stack();
			sequenceReceiverStack = new java.util.Stack();
			labelMap = new java.util.HashSet();
			slotList = new java.util.ArrayList(20);
			xslIterateLoopLabelStack = new java.util.Stack();
			xslIterateBreakLabelStack = new java.util.Stack();
		}

		/// <summary>
		/// Reads the top entry only; an empty stack throws EmptyStackException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(72)]
		public virtual int getContextVariablePosition()
		{
			return ((GeneratedMethodInfo.ContextVariableInfo)contextVariableStack.peek()).contextVariablePosition;
		}

		public virtual object getCurrentGenerator()
		{
			return currentGenerator;
		}

		/// <summary>
		/// Run once generation is done. It throws AssertionError for the first label whose label()
		/// was fetched but which was never placed; labels never fetched need not be placed. HashSet
		/// order decides which label is reported when several are at fault.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			95,
			127,
			1,
			112,
			159,
			21,
			98
		})]
		public virtual void checkLabels()
		{
			java.util.Iterator iterator = labelMap.iterator();
			while (iterator.hasNext())
			{
				object next = iterator.next();
				LabelInfo labelInfo = (LabelInfo)next;
				if (labelInfo.isUsed() && !labelInfo.isMarked)
				{
					string message = new java.lang.StringBuilder().append("The Label: ").append(labelInfo.name).append(" has been used but not marked").toString();
					java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new java.lang.AssertionError(message);
				}
			}
		}

		/// <summary>
		/// Reports the flag of the top entry only; an empty stack throws EmptyStackException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(84)]
		public virtual bool isContextVariableAnArgument()
		{
			return ((GeneratedMethodInfo.ContextVariableInfo)contextVariableStack.peek()).contextIsArgument;
		}

		/// <summary>
		/// With debug on, emits code that pushes a number taken from the shared
		/// CompilerService.tracePoint counter and calls ByteCodeTrace.trace(int). For example, with
		/// the counter at 7 it emits push 7 and the static call and leaves the counter at 8, so
		/// placed labels are numbered in placement order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			106,
			200,
			122,
			159,
			10
		})]
		private void generateTracePoint(string labelName)
		{
			if (debug)
			{
				int tracePoint = global::com.weldelia.ee.bytecode.util.CompilerService.tracePoint++;
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.push(currentGenerator, tracePoint);
				java.lang.Class clazz = ikvm.@internal.ClassLiteral<ByteCodeTrace>.Value;
				string name = "trace";
				global::java.lang.Class[] paramClasses = new global::java.lang.Class[]
				{
					java.lang.Integer.TYPE
				};
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.invokeStaticMethod(currentGenerator, clazz, name, paramClasses);
			}
		}

		/// <summary>
		/// Resolves NamedLabel by name on the first call and returns the cached class on later
		/// calls.
		/// </summary>
		internal static global::java.lang.Class getNamedLabelClass()
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.namedLabelClass == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.namedLabelClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.NamedLabel", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			return global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.namedLabelClass;
		}

		/// <summary>
		/// Created on first use and shared by every lookup in this class.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.callerId == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.callerId = new GeneratedMethodInfo.CallerIdImpl();
			}
			return global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.callerId;
		}

		/// <summary>
		/// Calls the no-argument NamedLabel constructor through a handle that is looked up once and
		/// then cached.
		/// </summary>
		internal static object newNamedLabel()
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newNamedLabelHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newNamedLabelHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object>>(8, "com.weldelia.ee.bytecode.util.NamedLabel", "<init>", "()V", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			return global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newNamedLabelHandle.Invoke();
		}

		internal static void setLabelName(object label, string name)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.setNameHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.setNameHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.NamedLabel", "setName", "(Ljava.lang.String;)V", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.setNameHandle.Invoke(label, name);
		}

		/// <summary>
		/// Invokes Generator.mark with the label on the given generator; the wrappers below follow
		/// the same bind-once, cache and invoke pattern.
		/// </summary>
		internal static void mark(object generator, object label)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.markHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.markHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "mark", "(Lorg.objectweb.asm.Label;)V", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.markHandle.Invoke(generator, label);
		}

		/// <summary>
		/// Converts a Java class to an org.objectweb.asm.Type through the static
		/// Type.getType(Class), which is the form Generator.newLocal takes.
		/// </summary>
		internal static object getAsmType(global::java.lang.Class theClass)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getTypeHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<global::java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			return global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getTypeHandle.Invoke(theClass);
		}

		/// <summary>
		/// Returns the slot number that Generator.newLocal gives back.
		/// </summary>
		internal static int newLocal(object generator, object type)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newLocalHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Lorg.objectweb.asm.Type;)I", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			return global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.newLocalHandle.Invoke(generator, type);
		}

		/// <summary>
		/// Emits an int constant through Generator.push(int).
		/// </summary>
		internal static void push(object generator, int value)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.pushHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.pushHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Emits a static call through Generator.invokeStaticMethod, identified by class, method
		/// name and parameter classes.
		/// </summary>
		internal static void invokeStaticMethod(object generator, global::java.lang.Class theClass, string methodName, global::java.lang.Class[] paramClasses)
		{
			if (global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.invokeStaticMethodHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", com.weldelia.ee.bytecode.util.GeneratedMethodInfo.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo.invokeStaticMethodHandle.Invoke(generator, theClass, methodName, paramClasses);
		}

		[System.Runtime.CompilerServices.SpecialName]
		[IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
		[IKVM.Attributes.EnclosingMethod(null, null, null)]
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Synchronized)]
		internal class SyntheticAccess : java.lang.Object
		{
			internal SyntheticAccess()
			{
				throw null;
			}
		}

		/// <summary>
		/// One contextVariableStack entry: a position and whether that position refers to an
		/// argument.
		/// </summary>
		[IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static)]
		internal class ContextVariableInfo : java.lang.Object
		{
			public int contextVariablePosition;
			public bool contextIsArgument;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(15), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
			internal ContextVariableInfo(GeneratedMethodInfo.SyntheticAccess x0) : this()
			{
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(15)]
			private ContextVariableInfo()
			{
			}
		}

		/// <summary>
		/// One slotList entry. releaseLocal clears inUse, and allocateLocal sets it again when it
		/// reuses the slot.
		/// </summary>
		public class LocalSlotInfo : java.lang.Object
		{
			public int slotNumber;
			public global::java.lang.Class theClass;
			public bool inUse;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(24)]
			public LocalSlotInfo()
			{
			}
		}

		/// <summary>
		/// One sequenceReceiverStack entry; a receiverPosition of -1 marks an uninitialized
		/// receiver.
		/// </summary>
		[IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static)]
		internal class SequenceReceiverInfo : java.lang.Object
		{
			public int receiverPosition;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(20), IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
			internal SequenceReceiverInfo(GeneratedMethodInfo.SyntheticAccess x0) : this()
			{
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(20)]
			private SequenceReceiverInfo()
			{
			}
		}

		/// <summary>
		/// Identity object passed to the runtime member lookups.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
