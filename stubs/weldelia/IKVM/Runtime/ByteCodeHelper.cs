// Stand-in: IKVM runtime helper as used by the IKVM-compiled Java code of com.weldelia: late binding by class name and descriptor, done here with .NET reflection.
namespace IKVM.Runtime
{
	using global::System.Linq.Expressions;
	using global::System.Reflection;

	public static class ByteCodeHelper
	{
		public enum MapFlags
		{
			None = 0,
			NoRemapping = 1,
			Unused = 2
		}

		private const BindingFlags AnyMember = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		/// <summary>
		/// This stub ignores callerId and finds the class by name alone, whereas IKVM resolves it
		/// through the caller's class loader.
		/// </summary>
		public static java.lang.Class DynamicClassLiteral(string clazz, ikvm.@internal.CallerID callerId)
		{
			global::System.Type type = java.lang.Class.findType(clazz);
			if (type == null)
			{
				throw new java.lang.NoClassDefFoundError(clazz);
			}
			return java.lang.Class.of(type);
		}

		public static void DynamicNewCheckOnly(java.lang.Class clazz)
		{
			global::System.Type type = clazz.getType();
			if (type.IsAbstract || type.IsInterface)
			{
				throw new java.lang.InstantiationError(clazz.getName());
			}
		}

		public static object DynamicCast(object obj, java.lang.Class clazz)
		{
			if (obj != null && !clazz.isInstance(obj))
			{
				throw new java.lang.ClassCastException(java.lang.Class.of(obj.GetType()).getName() + " cannot be cast to " + clazz.getName());
			}
			return obj;
		}

		/// <summary>
		/// Here x is only cast to T and mode is ignored, so a .NET exception such as
		/// NullReferenceException passes through unchanged, and a non-T fails with
		/// InvalidCastException. IKVM maps such exceptions to their Java counterparts, such as
		/// java.lang.NullPointerException.
		/// </summary>
		public static T MapException<T>(global::System.Exception x, MapFlags mode) where T : global::System.Exception
		{
			return (T)x;
		}

		/// <summary>
		/// Array.Copy here throws .NET exceptions on bad input, such as ArgumentNullException or
		/// ArgumentOutOfRangeException. IKVM's arraycopy throws the Java ones, such as
		/// java.lang.NullPointerException or java.lang.ArrayIndexOutOfBoundsException.
		/// </summary>
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			global::System.Array.Copy((global::System.Array)src, srcPos, (global::System.Array)dest, destPos, length);
		}

		/// <summary>
		/// Binds a delegate to a member named by class, name and JVM descriptor. kind follows the
		/// JVM method handle kinds: 2 reads a static field, 5 (and 9) call an instance method with
		/// the receiver as first argument, 6 calls a static method, 8 calls a constructor.
		/// </summary>
		public static T DynamicBinderMemberLookup<T>(int kind, string clazz, string name, string sig, ikvm.@internal.CallerID callerId) where T : global::System.Delegate
		{
			global::System.Type type = java.lang.Class.findType(clazz);
			if (type == null)
			{
				throw new java.lang.NoClassDefFoundError(clazz);
			}
			MethodInfo invoke = typeof(T).GetMethod("Invoke");
			ParameterExpression[] args = global::System.Array.ConvertAll(invoke.GetParameters(), p => Expression.Parameter(p.ParameterType, p.Name));
			Expression body;
			if (kind == 2)
			{
				MemberInfo field = (MemberInfo)type.GetField(name, AnyMember) ?? type.GetProperty(name, AnyMember);
				if (field == null)
				{
					throw new java.lang.NoSuchFieldError(clazz + "." + name);
				}
				body = Expression.MakeMemberAccess(null, field);
			}
			else
			{
				global::System.Type[] paramTypes = ParseDescriptor(sig);
				bool instance = kind == 5 || kind == 7 || kind == 9;
				int argOffset = instance ? 1 : 0;
				MethodBase target = FindMethod(type, kind == 8 ? ".ctor" : name, paramTypes, instance);
				if (target == null)
				{
					throw new java.lang.NoSuchMethodError(clazz + "." + name + sig);
				}
				ParameterInfo[] targetParams = target.GetParameters();
				Expression[] callArgs = new Expression[targetParams.Length];
				for (int i = 0; i < callArgs.Length; i++)
				{
					callArgs[i] = Convert(args[i + argOffset], targetParams[i].ParameterType);
				}
				if (kind == 8)
				{
					body = Expression.New((ConstructorInfo)target, callArgs);
				}
				else if (target.IsStatic)
				{
					body = Expression.Call((MethodInfo)target, callArgs);
				}
				else
				{
					body = Expression.Call(Convert(args[0], type), (MethodInfo)target, callArgs);
				}
			}
			if (invoke.ReturnType == typeof(void))
			{
				if (body.Type != typeof(void))
				{
					body = Expression.Block(typeof(void), body);
				}
			}
			else
			{
				body = Convert(body, invoke.ReturnType);
			}
			return Expression.Lambda<T>(body, args).Compile();
		}

		private static Expression Convert(Expression e, global::System.Type to)
		{
			return e.Type == to ? e : Expression.Convert(e, to);
		}

		private static MethodBase FindMethod(global::System.Type type, string name, global::System.Type[] paramTypes, bool instance)
		{
			MethodBase byCount = null;
			int countMatches = 0;
			global::System.Collections.Generic.IEnumerable<MethodBase> candidates = name == ".ctor"
				? (global::System.Collections.Generic.IEnumerable<MethodBase>)type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: type.GetMethods(AnyMember);
			foreach (MethodBase m in candidates)
			{
				if (m.Name != name && name != ".ctor")
				{
					continue;
				}
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length != paramTypes.Length)
				{
					continue;
				}
				bool exact = true;
				for (int i = 0; i < ps.Length; i++)
				{
					if (paramTypes[i] == null || ps[i].ParameterType != paramTypes[i])
					{
						exact = false;
					}
				}
				if (exact)
				{
					return m;
				}
				byCount = m;
				countMatches++;
			}
			return countMatches == 1 ? byCount : null;
		}

		/// <summary>Parameter types of a descriptor such as "(ILjava.lang.String;[Ljava.lang.Class;)V"; null where a class is not loaded.</summary>
		private static global::System.Type[] ParseDescriptor(string sig)
		{
			global::System.Collections.Generic.List<global::System.Type> types = new global::System.Collections.Generic.List<global::System.Type>();
			int pos = 1;
			while (sig[pos] != ')')
			{
				types.Add(ParseType(sig, ref pos));
			}
			return types.ToArray();
		}

		private static global::System.Type ParseType(string sig, ref int pos)
		{
			char c = sig[pos++];
			switch (c)
			{
				case 'I': return typeof(int);
				case 'J': return typeof(long);
				case 'Z': return typeof(bool);
				case 'D': return typeof(double);
				case 'F': return typeof(float);
				case 'B': return typeof(sbyte);
				case 'S': return typeof(short);
				case 'C': return typeof(char);
				case 'V': return typeof(void);
				case '[':
				{
					global::System.Type element = ParseType(sig, ref pos);
					return element == null ? null : element.MakeArrayType();
				}
				case 'L':
				{
					int end = sig.IndexOf(';', pos);
					string name = sig.Substring(pos, end - pos).Replace('/', '.');
					pos = end + 1;
					return java.lang.Class.findType(name);
				}
			}
			throw new global::System.ArgumentException(sig);
		}
	}
}
