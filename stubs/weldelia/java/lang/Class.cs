// Stand-in: the Java class library as used through IKVM (java.lang.Class over a .NET type).
namespace java.lang
{
	public sealed class Class : Object
	{
		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class> classes = new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class>();
		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		/// <summary>The one Class object of a .NET type; java.lang.String and java.lang.Object stand for global::System.String and global::System.Object as under IKVM.</summary>
		public static Class of(global::System.Type type)
		{
			if (type == typeof(String))
			{
				type = typeof(string);
			}
			else if (type == typeof(Object))
			{
				type = typeof(object);
			}
			return classes.GetOrAdd(type, t => new Class(t));
		}

		/// <summary>Finds a loaded type by its Java binary name (nested classes joined by '$').</summary>
		public static global::System.Type findType(string name)
		{
			switch (name)
			{
				case "java.lang.String": return typeof(string);
				case "java.lang.Object": return typeof(object);
				case "java.lang.Throwable": return typeof(global::System.Exception);
			}
			string netName = name.Replace('$', '+');
			foreach (global::System.Reflection.Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
			{
				global::System.Type t = assembly.GetType(netName, false);
				if (t != null)
				{
					return t;
				}
			}
			return null;
		}

		public static Class forName(string name)
		{
			global::System.Type t = findType(name);
			if (t == null)
			{
				throw new ClassNotFoundException(name);
			}
			return of(t);
		}

		public global::System.Type getType()
		{
			return type;
		}

		public string getName()
		{
			if (type == typeof(string))
			{
				return "java.lang.String";
			}
			if (type == typeof(object))
			{
				return "java.lang.Object";
			}
			return type.FullName.Replace('+', '$');
		}

		public bool isInstance(object obj)
		{
			return obj != null && type.IsInstanceOfType(obj);
		}

		public override string ToString()
		{
			return (type.IsInterface ? "interface " : type.IsPrimitive ? "" : "class ") + getName();
		}

		public object newInstance(ikvm.@internal.CallerID callerId)
		{
			if (type.IsAbstract || type.IsInterface)
			{
				throw new InstantiationException(getName());
			}
			try
			{
				return global::System.Activator.CreateInstance(type, true);
			}
			catch (global::System.MissingMethodException)
			{
				throw new InstantiationException(getName());
			}
		}

		/// <summary>Assertions are off, as in a JVM started without -ea.</summary>
		public bool desiredAssertionStatus()
		{
			return false;
		}

		public bool isPrimitive()
		{
			return type.IsPrimitive;
		}

		public bool isAssignableFrom(Class other)
		{
			return other != null && type.IsAssignableFrom(other.type);
		}

		/// <summary>C# code in com.weldelia passes typeof(T) where the Java code had a class literal.</summary>
		public static implicit operator Class(global::System.Type type)
		{
			return type == null ? null : of(type);
		}

		public static Class forName(string name, ikvm.@internal.CallerID callerId)
		{
			return forName(name);
		}

		public object cast(object obj)
		{
			if (obj != null && !type.IsInstanceOfType(obj))
			{
				throw new ClassCastException("Cannot cast " + obj.GetType().FullName + " to " + type.FullName);
			}
			return obj;
		}
	}
}
