/*
 * Emits bytecode, through a Generator taken from the CompilerService, that validates a lexical
 * value held in argument 0 against a user-defined atomic type. The constructor records the type,
 * and compileAtomicValidator then emits whitespace handling, optional conversion to a typed value,
 * one check per facet, and a shared failure tail. Each failing check leaves its facet on the
 * operand stack and jumps to that tail, which builds a ValidationFailure from the value, the type
 * and the facet; the success path leaves null instead. Types whose base fingerprint is 513 are
 * checked on the string itself; all others are first converted with the rules' StringConverter.
 */
using com.weldelia.ee.bytecode.util;
using com.weldelia.ee.schema;

using ikvm.@internal;
using IKVM.Attributes;

using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.regex;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode.simtype
{
	public partial class AtomicTypeValidatorCompiler : java.lang.Object
	{
		/// <summary>
		/// Read once in the static constructor; when false, the constructor checks that the type
		/// reports itself compilable and throws AssertionError otherwise.
		/// </summary>
		internal static bool assertionsDisabled;

		/// <summary>
		/// The type whose whitespace action, built-in base type and extended facet list drive every
		/// instruction emitted by compileAtomicValidator.
		/// </summary>
		private UserAtomicType type;

		static AtomicTypeValidatorCompiler()
		{
			assertionsDisabled = !ClassLiteral<AtomicTypeValidatorCompiler>.Value.desiredAssertionStatus();
		}

		public AtomicTypeValidatorCompiler(UserAtomicType type)
		{
			this.type = type;
			if (!assertionsDisabled && !type.isCompilable())
			{
				throw new java.lang.AssertionError();
			}
		}

		/// <summary>
		/// Emits a call that rewrites argument 0 in place, so all later loads of argument 0 see the
		/// processed string: action 2 calls collapseWhitespace, 3 calls trim, 1 calls
		/// normalizeWhitespace, and any other value emits nothing.
		/// </summary>
		private void compileWhitespaceProcessing(Generator generator, int whitespaceAction)
		{
			if (whitespaceAction == 2)
			{
				generator.loadArg(0);
				generator.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "collapseWhitespace", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
				generator.storeArg(0);
			}
			else if (whitespaceAction == 3)
			{
				generator.loadArg(0);
				generator.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "trim", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
				generator.storeArg(0);
			}
			else if (whitespaceAction == 1)
			{
				generator.loadArg(0);
				generator.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "normalizeWhitespace", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
				generator.storeArg(0);
			}
		}

		/// <summary>
		/// Must be called while the compiler's current generator and method belong to the validator
		/// being built, because labels are created on that method. The emitted code expects the
		/// lexical value as argument 0 and ends at the exit label with either null or a
		/// ValidationFailure on the stack. Throws CannotCompileException for a facet the string
		/// path cannot handle.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public virtual void compileAtomicValidator(CompilerService compiler, ConversionRules rules)
		{
			BuiltInAtomicType builtInAtomicType = (BuiltInAtomicType)type.getBuiltInBaseType();
			Generator generator = (Generator)compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// Fingerprint 513 takes the string path, where facets are checked on the processed
			// text with no conversion; any other base type is converted first.
			if (builtInAtomicType.getFingerprint() == 513)
			{
				compileWhitespaceProcessing(generator, type.getWhitespaceAction());
				bool hasPattern = false;
				bool hasLengthFacet = false;
				// This first pass only records which kinds of facet exist, so the shared locals
				// below are created just when some check will read them.
				java.util.Iterator facets = type.getExtendedFacetList().iterator();
				while (facets.hasNext())
				{
					Facet facet = (Facet)facets.next();
					if (facet is LengthRangeFacet)
					{
						hasLengthFacet = true;
					}
					else if (facet is PatternFacet)
					{
						hasPattern = true;
					}
				}
				int unicodeStringLocal = -1;
				int lengthLocal = -1;
				// With a pattern present, the text is wrapped once as a UnicodeString and that one
				// object is reused by every pattern and length check.
				if (hasPattern)
				{
					unicodeStringLocal = generator.newLocal(ClassLiteral<UnicodeString>.Value);
					generator.loadArg(0);
					generator.invokeStaticMethod(ClassLiteral<UnicodeString>.Value, "makeUnicodeString", new java.lang.Class[1]
					{
						ClassLiteral<java.lang.CharSequence>.Value
					});
					generator.storeLocal(unicodeStringLocal);
				}
				if (hasLengthFacet)
				{
					lengthLocal = generator.newLocal(java.lang.Integer.TYPE);
					// Length comes from the UnicodeString already built when there is one,
					// otherwise from StringValue.getStringLength on argument 0. lengthLocal stays
					// -1 when there is no length facet, and then no check reads it.
					if (hasPattern)
					{
						generator.loadLocal(unicodeStringLocal);
						generator.invokeInstanceMethod(ClassLiteral<UnicodeString>.Value, "uLength", new java.lang.Class[0]);
						generator.storeLocal(lengthLocal);
					}
					else
					{
						generator.loadArg(0);
						generator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "getStringLength", new java.lang.Class[1]
						{
							ClassLiteral<java.lang.CharSequence>.Value
						});
						generator.storeLocal(lengthLocal);
					}
				}
				// Every failed check jumps here with its facet pushed, so the failure tail knows
				// which facet was violated.
				LabelInfo failLabel = currentMethod.newLabel("fail");
				java.util.Iterator facetIterator = type.getExtendedFacetList().iterator();
				while (facetIterator.hasNext())
				{
					Facet facet = (Facet)facetIterator.next();
					if (facet is LengthFacet)
					{
						// Each length check has one shape: compare lengthLocal with the facet's
						// limit, skip to an OK label when the test holds, else push the facet and
						// jump to fail. For a length of 5 against a maxLength of 3, the branch is
						// not taken and the facet goes to the failure tail.
						int limit = (int)((LengthRangeFacet)facet).toLong();
						generator.loadLocal(lengthLocal);
						generator.push(limit);
						LabelInfo lengthOk = currentMethod.newLabel("lengthOK");
						generator.ifICmp(153, lengthOk.label());
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(lengthOk);
					}
					else if (facet is MinLengthFacet)
					{
						int limit = (int)((LengthRangeFacet)facet).toLong();
						generator.loadLocal(lengthLocal);
						generator.push(limit);
						LabelInfo minLengthOk = currentMethod.newLabel("minLengthOK");
						generator.ifICmp(156, minLengthOk.label());
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(minLengthOk);
					}
					else if (facet is MaxLengthFacet)
					{
						int limit = (int)((LengthRangeFacet)facet).toLong();
						generator.loadLocal(lengthLocal);
						generator.push(limit);
						LabelInfo maxLengthOk = currentMethod.newLabel("maxLengthOK");
						generator.ifICmp(158, maxLengthOk.label());
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(maxLengthOk);
					}
					else if (facet is PatternFacet)
					{
						// allocateStatic pushes the compiled regex, so matches receives it as
						// receiver and the UnicodeString as argument; a true result skips the
						// failure.
						RegularExpression regularExpression = ((PatternFacet)facet).getRegularExpression();
						ExpressionCompiler.allocateStatic(compiler, regularExpression);
						generator.loadLocal(unicodeStringLocal);
						generator.invokeInstanceMethod(ClassLiteral<RegularExpression>.Value, "matches", new java.lang.Class[1]
						{
							ClassLiteral<java.lang.CharSequence>.Value
						});
						LabelInfo patternOk = currentMethod.newLabel("patternOK");
						generator.ifTrue(patternOk);
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(patternOk);
					}
					else if (facet is EnumerationFacetSet)
					{
						java.util.List stringValues = ((EnumerationFacetSet)facet).getStringValues();
						// Values are sorted at compile time because Arrays.binarySearch needs a
						// sorted array. At run time it returns a non-negative index only when
						// argument 0's string equals one of them; for example, "b" in [a, b, c]
						// gives 1 and passes.
						string[] sortedValues = (string[])stringValues.toArray(new string[0]);
						java.util.Arrays.sort((object[])sortedValues);
						ExpressionCompiler.allocateStatic(compiler, sortedValues);
						generator.loadArg(0);
						generator.invokeInstanceMethod(ClassLiteral<java.lang.CharSequence>.Value, "toString", new java.lang.Class[0]);
						generator.invokeStaticMethod(ClassLiteral<java.util.Arrays>.Value, "binarySearch", new java.lang.Class[2]
						{
							ClassLiteral<object[]>.Value,
							ClassLiteral<java.lang.Object>.Value
						});
						LabelInfo enumOk = currentMethod.newLabel("enumOK");
						generator.ifZCmp(156, enumOk.label());
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(enumOk);
					}
					else if (facet is AssertionFacet)
					{
						// Stack order matters here: the facet goes first as receiver, then the
						// value wrapped as a StringValue, then the rules, matching
						// testAtomicValue(AtomicValue, ConversionRules).
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.loadArg(0);
						generator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new java.lang.Class[1]
						{
							ClassLiteral<java.lang.CharSequence>.Value
						});
						ExpressionCompiler.allocateStatic(compiler, rules);
						generator.invokeInstanceMethod(ClassLiteral<AssertionFacet>.Value, "testAtomicValue", new java.lang.Class[2]
						{
							ClassLiteral<AtomicValue>.Value,
							ClassLiteral<ConversionRules>.Value
						});
						LabelInfo assertOk = currentMethod.newLabel("assertOK");
						generator.ifTrue(assertOk);
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(assertOk);
					}
					else
					{
						// Whitespace facets were already applied by compileWhitespaceProcessing;
						// any other facet kind stops compilation.
						if (facet is WhitespaceFacet)
						{
							continue;
						}
						throw new CannotCompileException(facet.getName(), false);
					}
				}
				LabelInfo exitLabel = currentMethod.newLabel("exit");
				// On the success path, null marks a valid value and the jump skips the failure
				// tail.
				generator.pushNull();
				generator.goTo(exitLabel);
				currentMethod.placeLabel(failLabel);
				generator.loadArg(0);
				generator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
				// Tracing the stack: facet, value becomes value, facet after this swap, then
				// value, facet, type after pushing the type, then value, type, facet after the
				// second swap, which is the argument order makeValidationFailure expects.
				generator.swap();
				ExpressionCompiler.allocateStatic(compiler, type);
				generator.swap();
				generator.invokeStaticMethod(ClassLiteral<UserSimpleType>.Value, "makeValidationFailure", new java.lang.Class[3]
				{
					ClassLiteral<AtomicSequence>.Value,
					ClassLiteral<SimpleType>.Value,
					ClassLiteral<Facet>.Value
				});
				currentMethod.placeLabel(exitLabel);
			}
			else
			{
				LabelInfo failLabel = currentMethod.newLabel("fail");
				compileWhitespaceProcessing(generator, type.getWhitespaceAction());
				int valueLocal = generator.newLocal(ClassLiteral<AtomicValue>.Value);
				BuiltInAtomicType builtInAtomicType2 = (BuiltInAtomicType)type.getBuiltInBaseType();
				// The converter from string to the built-in base type is fetched now and embedded
				// as a static, so run-time conversion uses these rules.
				StringConverter converter = (StringConverter)rules.getConverter(BuiltInAtomicType.stringType, builtInAtomicType2);
				ExpressionCompiler.allocateStatic(compiler, converter);
				generator.loadArg(0);
				generator.invokeInstanceMethod(ClassLiteral<StringConverter>.Value, "convertString", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
				// The conversion result is duplicated so the instance test can consume one copy.
				// On failure the other copy becomes the result at failBasic; otherwise it is cast
				// to AtomicValue and stored.
				generator.dup();
				LabelInfo failBasicLabel = currentMethod.newLabel("failBasic");
				generator.ifInstance(ClassLiteral<ValidationFailure>.Value, failBasicLabel);
				generator.checkClass(ClassLiteral<AtomicValue>.Value);
				generator.storeLocal(valueLocal);
				java.util.Iterator facetIterator = type.getExtendedFacetList().iterator();
				while (facetIterator.hasNext())
				{
					Facet facet = (Facet)facetIterator.next();
					if (facet is WhitespaceFacet)
					{
						continue;
					}
					// Patterns still match the whitespace-processed text in argument 0, not the
					// converted value.
					if (facet is PatternFacet)
					{
						RegularExpression regularExpression = ((PatternFacet)facet).getRegularExpression();
						ExpressionCompiler.allocateStatic(compiler, regularExpression);
						generator.loadArg(0);
						generator.invokeInstanceMethod(ClassLiteral<RegularExpression>.Value, "matches", new java.lang.Class[1]
						{
							ClassLiteral<java.lang.CharSequence>.Value
						});
						LabelInfo patternOk = currentMethod.newLabel("patternOK");
						generator.ifTrue(patternOk);
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(patternOk);
						continue;
					}
					// Assertions receive the typed value from valueLocal, unlike the string path,
					// which wraps the text as a StringValue.
					if (facet is AssertionFacet)
					{
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.loadLocal(valueLocal);
						ExpressionCompiler.allocateStatic(compiler, rules);
						generator.invokeInstanceMethod(ClassLiteral<AssertionFacet>.Value, "testAtomicValue", new java.lang.Class[2]
						{
							ClassLiteral<AtomicValue>.Value,
							ClassLiteral<ConversionRules>.Value
						});
						LabelInfo assertOk = currentMethod.newLabel("valueOK");
						generator.ifTrue(assertOk);
						ExpressionCompiler.allocateStatic(compiler, facet);
						generator.goTo(failLabel);
						currentMethod.placeLabel(assertOk);
						continue;
					}
					// Every remaining facet kind is tested with the one-argument
					// Facet.testAtomicValue on the typed value, so no facet on this path raises
					// CannotCompileException.
					ExpressionCompiler.allocateStatic(compiler, facet);
					generator.loadLocal(valueLocal);
					generator.invokeInstanceMethod(ClassLiteral<Facet>.Value, "testAtomicValue", new java.lang.Class[1]
					{
						ClassLiteral<AtomicValue>.Value
					});
					LabelInfo valueOk = currentMethod.newLabel("valueOK");
					generator.ifTrue(valueOk);
					ExpressionCompiler.allocateStatic(compiler, facet);
					generator.goTo(failLabel);
					currentMethod.placeLabel(valueOk);
				}
				LabelInfo exitLabel = currentMethod.newLabel("exit");
				generator.pushNull();
				generator.goTo(exitLabel);
				// A conversion failure arrives here with its ValidationFailure still on the stack
				// and is returned as is, without any facet checks.
				currentMethod.placeLabel(failBasicLabel);
				generator.checkClass(ClassLiteral<ValidationFailure>.Value);
				generator.goTo(exitLabel);
				currentMethod.placeLabel(failLabel);
				// This uses the same stack reordering as the string path, but the failure reports
				// the converted typed value rather than a new StringValue.
				generator.loadLocal(valueLocal);
				generator.swap();
				ExpressionCompiler.allocateStatic(compiler, type);
				generator.swap();
				generator.invokeStaticMethod(ClassLiteral<UserSimpleType>.Value, "makeValidationFailure", new java.lang.Class[3]
				{
					ClassLiteral<AtomicSequence>.Value,
					ClassLiteral<SimpleType>.Value,
					ClassLiteral<Facet>.Value
				});
				currentMethod.placeLabel(exitLabel);
			}
		}
	}
}
