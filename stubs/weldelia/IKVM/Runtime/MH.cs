// Stand-in: IKVM runtime method-handle delegates as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Runtime
{
	public delegate R MH<R>();
	public delegate R MH<A1, R>(A1 a1);
	public delegate R MH<A1, A2, R>(A1 a1, A2 a2);
	public delegate R MH<A1, A2, A3, R>(A1 a1, A2 a2, A3 a3);
	public delegate R MH<A1, A2, A3, A4, R>(A1 a1, A2 a2, A3 a3, A4 a4);
	public delegate R MH<A1, A2, A3, A4, A5, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5);
	public delegate R MH<A1, A2, A3, A4, A5, A6, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5, A6 a6);
	public delegate R MH<A1, A2, A3, A4, A5, A6, A7, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5, A6 a6, A7 a7);
	public delegate R MH<A1, A2, A3, A4, A5, A6, A7, A8, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5, A6 a6, A7 a7, A8 a8);
	public delegate R MH<A1, A2, A3, A4, A5, A6, A7, A8, A9, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5, A6 a6, A7 a7, A8 a8, A9 a9);
}
