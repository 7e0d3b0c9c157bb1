// Stand-in: the missing "what to do when an expression is empty" of com.weldelia (com.weldelia.ee.bytecode.util.OnEmpty), with the cases the compilers name. Plain.
namespace com.weldelia.ee.bytecode.util
{
	public abstract class OnEmpty : java.lang.Object
	{
		public static readonly OnEmpty RETURN_EMPTY_SEQUENCE = new ReturnNull();
		public static readonly OnEmpty RETURN_EMPTY_STRING = new ReturnEmptyString();
		public static readonly OnEmpty RETURN_ZLS = RETURN_EMPTY_STRING;
		public static readonly OnEmpty RETURN_NULL = new ReturnNull();
		public static readonly OnEmpty CANNOT_BE_EMPTY = new IsNotOptional();
		public static readonly OnEmpty UNREACHABLE = new IsNotOptional();
		public static readonly OnEmpty RAISE_ERROR = new IsNotOptional();
		public static readonly OnEmpty DECLINE = new IsNotOptional();
		public static readonly OnEmpty flq = new IsNotOptional();
		public static readonly OnEmpty flr = new IsNotOptional();

		public abstract void generate(object generator);

		public class IsNotOptional : OnEmpty
		{
			public override void generate(object generator)
			{
			}
		}

		public class ReturnNull : OnEmpty
		{
			public override void generate(object generator)
			{
				((Generator)generator).pushNull();
			}
		}

		public class ReturnEmptyString : OnEmpty
		{
			public override void generate(object generator)
			{
				((Generator)generator).push("");
			}
		}

		public class UnwindAndJump : OnEmpty
		{
			private readonly java.util.Stack unwindStack;
			private readonly LabelInfo label;

			public UnwindAndJump(LabelInfo label)
				: this(new java.util.Stack(), label)
			{
			}

			public UnwindAndJump(java.util.Stack unwindStack, LabelInfo label)
			{
				this.unwindStack = unwindStack;
				this.label = label;
			}

			public virtual java.util.Stack getUnwindStack()
			{
				return unwindStack;
			}

			public override void generate(object generator)
			{
				Generator g = (Generator)generator;
				for (int i = 0; i < unwindStack.size(); i++)
				{
					g.pop();
				}
				g.goTo(label);
			}
		}
	}
}
