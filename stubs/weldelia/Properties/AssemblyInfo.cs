// Stand-in project setting: com.weldelia overrides the engine's protected internal members as under IKVM, which needs the stand-ins' internals visible to it.
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("com.weldelia")]
