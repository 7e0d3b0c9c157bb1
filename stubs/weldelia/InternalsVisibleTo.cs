// Stand-in project setting: com.weldelia overrides members that the engine declares protected internal, which needs the engine's internals visible to it.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("com.weldelia")]
