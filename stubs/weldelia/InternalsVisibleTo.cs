// Stand-in assembly attribute: com.weldelia overrides the engine's "protected internal" members as IKVM emitted them, which C# allows only to a friend assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("com.weldelia")]
