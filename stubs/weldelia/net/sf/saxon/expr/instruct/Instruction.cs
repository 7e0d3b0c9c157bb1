// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Instruction).
namespace net.sf.saxon.expr.instruct
{
	public abstract class Instruction : net.sf.saxon.expr.Expression
	{
		protected Instruction()
		{
		}

		protected Instruction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		public virtual TailCall processLeavingTail(net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}

		public virtual int getInstructionNameCode()
		{
			return -1;
		}

		protected internal virtual void promoteInst(net.sf.saxon.expr.parser.PromotionOffer offer)
		{
		}

		protected internal virtual void promoteInst(net.sf.saxon.expr.PromotionOffer offer)
		{
		}

		/// <summary>Called before the class is used; nothing to do here.</summary>
		public static void qf()
		{
		}
		public virtual bool isXSLT() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
