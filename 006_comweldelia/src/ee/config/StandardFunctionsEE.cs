/*
 * Holds a static init hook whose body is empty, plus a public no-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.weldelia.ee.config {
public class StandardFunctionsEE : java.lang.Object{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(9)]
    public StandardFunctionsEE() : base(){}

    public static void init() {}
}
}
