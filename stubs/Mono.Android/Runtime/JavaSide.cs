// Stand-in for the Android host (there is no Android runtime on these machines): the Java side.
// A handle names one Java-side object in one table. Java classes are C# classes in this assembly
// named after the Java class (namespace = Java package, '$' nesting = C# nesting); Java methods
// are their methods with the Java name. Java strings are System.String, java.util.List and Map
// are List<object> and Dictionary<object, object>, arrays are object[] or primitive arrays.
// A Java-side object whose managed peer is a managed subclass or a managed implementation of a
// bound interface forwards the calls that the managed type answers through the Register
// connectors, as the real runtime does, so the bindings' own n_* methods run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// The Java name of a Java-side member whose C# name must differ (a field named like a nested class).
	/// </summary>
	[AttributeUsage (AttributeTargets.Field)]
	internal sealed class JavaNameAttribute : Attribute
	{
		public JavaNameAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	internal static class JavaSide
	{
		internal sealed class JavaClass
		{
			public string Name;
			public Type Type;
		}

		internal sealed class JavaMember
		{
			public JavaClass Class;
			public string Name;
			public string Signature;
		}

		/// <summary>
		/// The Java-side object of a managed type that no Java-side class stands for (a managed
		/// implementation of a bound interface, an event implementor): every call it gets is
		/// answered by its managed peer.
		/// </summary>
		internal sealed class Proxy : java.lang.Object
		{
			public JavaClass Class;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<long, object> objects = new Dictionary<long, object> ();
		static readonly Dictionary<object, long> handles = new Dictionary<object, long> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<long, IJavaPeerable> peers = new Dictionary<long, IJavaPeerable> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, JavaMember> members = new Dictionary<string, JavaMember> ();
		static long next = 0x1000;

		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = next += 8;
					handles [value] = handle;
					objects [handle] = value;
				}
				return (IntPtr) handle;
			}
		}

		public static object ToObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue ((long) handle, out var value))
					return value;
			}
			throw new ArgumentException ("No Java object has the handle 0x" + ((long) handle).ToString ("x"));
		}

		public static void SetPeer (IntPtr handle, IJavaPeerable peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!peers.ContainsKey ((long) handle))
					peers [(long) handle] = peer;
			}
		}

		public static IJavaPeerable Peer (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue ((long) handle, out var peer) ? peer : null;
		}

		// Classes

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var found))
					classes [name] = found = new JavaClass { Name = name, Type = typeof (JavaSide).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+')) };
				return found;
			}
		}

		public static string JavaName (Type type) => type.FullName.Replace ('.', '/').Replace ('+', '$');

		public static JavaClass ClassOf (object value)
		{
			switch (value) {
			case Proxy proxy: return proxy.Class;
			case string _: return FindClass ("java/lang/String");
			case IList _: return FindClass ("java/util/ArrayList");
			case IDictionary _: return FindClass ("java/util/HashMap");
			default: return FindClass (JavaName (value.GetType ()));
			}
		}

		public static IEnumerable<string> JavaNamesOf (object value)
		{
			if (value is Proxy proxy) {
				yield return proxy.Class.Name;
				yield break;
			}
			if (!(value is java.lang.Object)) {
				yield return ClassOf (value).Name;
				yield break;
			}
			for (var type = value.GetType (); type != null && type != typeof (object); type = type.BaseType) {
				yield return JavaName (type);
				foreach (var face in type.GetInterfaces ())
					yield return JavaName (face);
			}
		}

		public static bool IsInstanceOf (object value, JavaClass javaClass)
		{
			if (javaClass.Type != null && javaClass.Type.IsInstanceOfType (value))
				return true;
			if (JavaNamesOf (value).Contains (javaClass.Name))
				return true;
			var peer = value is java.lang.Object ? Peer (ToHandle (value)) : null;
			var managed = Registry.ManagedType (javaClass.Name);
			return peer != null && managed != null && managed.IsInstanceOfType (peer);
		}

		public static JavaMember Member (IntPtr javaClass, string name, string signature)
		{
			var owner = (JavaClass) ToObject (javaClass);
			var key = owner.Name + "." + name + signature;
			lock (gate) {
				if (!members.TryGetValue (key, out var member))
					members [key] = member = new JavaMember { Class = owner, Name = name, Signature = signature };
				return member;
			}
		}

		/// <summary>
		/// Splits an encoded member such as "getName.()Ljava/lang/String;" into name and signature.
		/// </summary>
		public static (string, string) Split (string encoded)
		{
			var dot = encoded.IndexOf ('.');
			return (encoded.Substring (0, dot), encoded.Substring (dot + 1));
		}

		/// <summary>
		/// A Java-side object whose constructor has not run yet.
		/// </summary>
		public static object Allocate (JavaClass javaClass)
		{
			if (javaClass.Type == null || javaClass.Type.IsInterface || javaClass.Type.IsAbstract && !typeof (java.lang.Object).IsAssignableFrom (javaClass.Type))
				return new Proxy { Class = javaClass };
			return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (javaClass.Type);
		}

		/// <summary>
		/// Runs the Java-side constructor that fits the signature on an allocated object.
		/// </summary>
		public static void Construct (object instance, string signature, object [] arguments)
		{
			if (instance is Proxy)
				return;
			var parameters = Parse (signature).Parameters;
			var constructor = instance.GetType ().GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault (c => Fits (c.GetParameters (), parameters)) ?? throw new MissingMethodException (instance.GetType ().FullName, "<init>" + signature);
			try {
				constructor.Invoke (instance, constructor.GetParameters ().Select ((p, i) => Adapt (arguments [i], p.ParameterType)).ToArray ());
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		/// <summary>
		/// The Java class of a managed type: that of its nearest bound type.
		/// </summary>
		public static JavaClass ClassFor (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null && Registry.IsBinding (t))
					return FindClass (register.Name);
			}
			return FindClass ("java/lang/Object");
		}

		// Signatures and values

		/// <summary>
		/// The parameter descriptors and the return descriptor of a JNI method signature.
		/// </summary>
		public static (List<string> Parameters, string Return) Parse (string signature)
		{
			var parameters = new List<string> ();
			var i = 1;
			while (signature [i] != ')') {
				var start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				parameters.Add (signature.Substring (start, i - start));
			}
			return (parameters, signature.Substring (i + 1));
		}

		/// <summary>
		/// A raw JNI argument (the bits of a JValue or JniArgumentValue) as a Java-side value.
		/// </summary>
		public static object FromBits (string descriptor, long bits)
		{
			switch (descriptor [0]) {
			case 'Z': return bits != 0;
			case 'B': return (sbyte) bits;
			case 'C': return (char) bits;
			case 'S': return (short) bits;
			case 'I': return (int) bits;
			case 'J': return bits;
			case 'F': return BitConverter.Int32BitsToSingle ((int) bits);
			case 'D': return BitConverter.Int64BitsToDouble (bits);
			default: return ToObject ((IntPtr) bits);
			}
		}

		public static unsafe object [] Arguments (string signature, long* bits)
		{
			var parameters = Parse (signature).Parameters;
			var values = new object [parameters.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = FromBits (parameters [i], bits [i]);
			return values;
		}

		/// <summary>
		/// A managed value as a Java-side value: peers become their Java-side objects, lists and
		/// dictionaries become Java lists and maps.
		/// </summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case IJavaObject peer: return ToObject (peer.Handle);
			case string _: return value;
			case IDictionary map: {
				var copy = new Dictionary<object, object> ();
				foreach (DictionaryEntry entry in map)
					copy [ToJava (entry.Key)] = ToJava (entry.Value);
				return copy;
			}
			case IList list when !(value is Array): return list.Cast<object> ().Select (ToJava).ToList ();
			default: return value;
			}
		}

		/// <summary>
		/// A Java-side value as a managed value of the given type.
		/// </summary>
		public static object FromJava (object value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (string) || type == typeof (object) && !(value is java.lang.Object))
				return value;
			if (type.IsPrimitive)
				return Convert.ChangeType (value, type);
			if (typeof (IJavaObject).IsAssignableFrom (type) || type.IsInterface && Registry.Invoker (type) != null)
				return Java.Lang.Object.GetObject (ToHandle (value), JniHandleOwnership.DoNotTransfer, type);
			if (type.IsGenericType && value is IDictionary map) {
				var arguments = type.GetGenericArguments ();
				var result = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (arguments));
				foreach (DictionaryEntry entry in map)
					result [FromJava (entry.Key, arguments [0])] = FromJava (entry.Value, arguments [1]);
				return result;
			}
			if (type.IsGenericType && value is IList items) {
				var element = type.GetGenericArguments () [0];
				var result = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (element));
				foreach (var item in items)
					result.Add (FromJava (item, element));
				return result;
			}
			return value;
		}

		// Calls

		/// <summary>
		/// A call on a Java-side object. A virtual call goes to the managed peer when the peer's
		/// managed type answers the method; otherwise, and for every nonvirtual call, the
		/// Java-side method runs.
		/// </summary>
		public static object Call (object target, string name, string signature, object [] arguments, bool isVirtual)
		{
			if (target == null)
				throw new NullReferenceException ("Java method " + name + " called on null");
			if (isVirtual && target is java.lang.Object) {
				var handle = ToHandle (target);
				var peer = Peer (handle);
				var connector = peer == null ? null : Registry.Connector (peer.GetType (), name, signature);
				if (connector != null)
					return Forward (connector, handle, signature, arguments);
			}
			return Invoke (target.GetType (), target, name, signature, arguments);
		}

		public static object CallStatic (JavaClass javaClass, string name, string signature, object [] arguments)
		{
			var type = javaClass.Type ?? throw new MissingMethodException (javaClass.Name, name);
			if (typeof (java.lang.Enum).IsAssignableFrom (type) && name == "values")
				return java.lang.Enum.Constants (type).Cast<object> ().ToArray ();
			if (typeof (java.lang.Enum).IsAssignableFrom (type) && name == "valueOf")
				return java.lang.Enum.Constants (type).FirstOrDefault (c => c.name () == (string) arguments [0])
					?? throw new ArgumentException ("No enum constant " + javaClass.Name + "." + arguments [0]);
			return Invoke (type, null, name, signature, arguments);
		}

		public static object StaticField (JavaClass javaClass, string name)
		{
			var type = javaClass.Type ?? throw new MissingFieldException (javaClass.Name, name);
			const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
			var field = type.GetField (name, flags) ?? type.GetFields (flags).FirstOrDefault (f => f.GetCustomAttribute<JavaNameAttribute> ()?.Name == name);
			if (field != null)
				return field.GetValue (null);
			return (type.GetProperty (name, flags) ?? throw new MissingFieldException (javaClass.Name, name)).GetValue (null);
		}

		static object Invoke (Type type, object target, string name, string signature, object [] arguments)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var parameters = Parse (signature).Parameters;
			MethodInfo method = null;
			for (var t = type; t != null && method == null; t = t.BaseType)
				method = t.GetMethods (flags | BindingFlags.DeclaredOnly).FirstOrDefault (m => m.Name == name && Fits (m.GetParameters (), parameters));
			if (method == null) {
				switch (name) {
				case "toString" when target != null: return target.ToString ();
				case "equals" when target != null: return target.Equals (arguments [0]);
				case "hashCode" when target != null: return target.GetHashCode ();
				}
				throw new MissingMethodException (type.FullName, name + signature);
			}
			var converted = method.GetParameters ().Select ((p, i) => Adapt (arguments [i], p.ParameterType)).ToArray ();
			try {
				return method.Invoke (target, converted);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object Adapt (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (type.IsPrimitive)
				return Convert.ChangeType (value, type);
			if (type.IsArray && value is Array array) {
				var result = Array.CreateInstance (type.GetElementType (), array.Length);
				Array.Copy (array, result, array.Length);
				return result;
			}
			return value;
		}

		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			['Z'] = typeof (bool), ['B'] = typeof (sbyte), ['C'] = typeof (char), ['S'] = typeof (short),
			['I'] = typeof (int), ['J'] = typeof (long), ['F'] = typeof (float), ['D'] = typeof (double),
		};

		static bool Fits (ParameterInfo [] parameters, List<string> descriptors)
		{
			if (parameters.Length != descriptors.Count)
				return false;
			for (int i = 0; i < parameters.Length; i++) {
				var type = parameters [i].ParameterType;
				var descriptor = descriptors [i];
				if (primitives.TryGetValue (descriptor [0], out var primitive)) {
					if (type != primitive)
						return false;
				} else if (descriptor == "Ljava/lang/String;") {
					if (type != typeof (string) && type != typeof (object))
						return false;
				} else if (type.IsPrimitive || type == typeof (string) && descriptor != "Ljava/lang/Object;") {
					return false;
				} else if (descriptor [0] == 'L' && typeof (java.lang.Object).IsAssignableFrom (type) && type != typeof (java.lang.Object)) {
					var javaClass = FindClass (descriptor.Substring (1, descriptor.Length - 2));
					if (javaClass.Type != null && !type.IsAssignableFrom (javaClass.Type) && !javaClass.Type.IsAssignableFrom (type))
						return false;
				}
			}
			return true;
		}

		static object Forward (Registry.Handler handler, IntPtr self, string signature, object [] arguments)
		{
			var (parameters, returns) = Parse (signature);
			var values = new object [arguments.Length + 2];
			values [0] = IntPtr.Zero;
			values [1] = self;
			for (int i = 0; i < arguments.Length; i++)
				values [i + 2] = primitives.ContainsKey (parameters [i] [0]) ? arguments [i] : (object) ToHandle (arguments [i]);
			object result;
			try {
				result = handler.Delegate.DynamicInvoke (values);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			if (returns == "V")
				return null;
			return primitives.ContainsKey (returns [0]) ? result : ToObject ((IntPtr) result);
		}
	}
}
