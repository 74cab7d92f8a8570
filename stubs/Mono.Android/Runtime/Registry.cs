// Stand-in for the Android host: the managed side of the type system. It maps Java class names to
// the managed types that bind them (Register attributes and the type registrations of each
// binding assembly, called when the assembly is first used, as the real runtime does), finds the
// invoker of an interface or abstract class, and the connector through which Java reaches a
// managed override.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	internal static class Registry
	{
		internal sealed class Handler
		{
			public Delegate Delegate;
		}

		static readonly object gate = new object ();
		static readonly HashSet<Assembly> seen = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		static readonly List<(string [] Packages, Converter<string, Type> [] Lookups)> packages = new List<(string [], Converter<string, Type> [])> ();
		static readonly Dictionary<(Type, string, string), Handler> connectors = new Dictionary<(Type, string, string), Handler> ();
		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static void AddPackages (string [] names, Converter<string, Type> [] lookups)
		{
			lock (gate)
				packages.Add ((names, lookups));
		}

		/// <summary>
		/// Indexes an assembly's bound types and runs its type registrations, once.
		/// </summary>
		public static void Use (Assembly assembly)
		{
			lock (gate) {
				if (!seen.Add (assembly))
					return;
			}
			Type [] all;
			try {
				all = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				all = e.Types.Where (t => t != null).ToArray ();
			}
			lock (gate) {
				foreach (var type in all) {
					var register = type.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null || !(type.IsInterface || register.DoNotGenerateAcw))
						continue;
					if (!types.TryGetValue (register.Name, out var known) || known.Name.EndsWith ("Invoker"))
						types [register.Name] = type;
				}
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		static int loadedCount;

		/// <summary>
		/// Uses each loaded assembly that binds Java types; only newly loaded ones are looked at.
		/// </summary>
		static void UseLoaded ()
		{
			var loaded = AppDomain.CurrentDomain.GetAssemblies ();
			if (loaded.Length == loadedCount)
				return;
			loadedCount = loaded.Length;
			foreach (var assembly in loaded)
				if (assembly == typeof (Registry).Assembly || assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
					Use (assembly);
		}

		/// <summary>
		/// The managed type that binds the Java class, or null.
		/// </summary>
		public static Type ManagedType (string javaName)
		{
			UseLoaded ();
			List<(string [] Packages, Converter<string, Type> [] Lookups)> registered;
			lock (gate) {
				if (types.TryGetValue (javaName, out var type))
					return type;
				registered = packages.ToList ();
			}
			var package = javaName.Contains ('/') ? javaName.Substring (0, javaName.LastIndexOf ('/')) : "";
			foreach (var (names, lookups) in registered)
				for (int i = 0; i < names.Length; i++)
					if (names [i] == package && lookups [i] (javaName) is Type found)
						return found;
			return null;
		}

		/// <summary>
		/// The invoker named by an interface's Register attribute, or the Invoker beside an
		/// abstract class.
		/// </summary>
		public static Type Invoker (Type type)
		{
			if (type.IsInterface) {
				var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				return string.IsNullOrEmpty (name) ? null : type.Assembly.GetType (name.Replace ('/', '+'));
			}
			return type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker") : null;
		}

		/// <summary>
		/// Bound types (Register with DoNotGenerateAcw) have their Java code in the Java-side
		/// classes; every other managed type is the app's own.
		/// </summary>
		public static bool IsBinding (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>
		/// The handler through which Java reaches the managed answer of a peer of this type to the
		/// method, or null when the Java-side method answers it.
		/// </summary>
		public static Handler Connector (Type peerType, string name, string signature)
		{
			var key = (peerType, name, signature);
			lock (gate) {
				if (connectors.TryGetValue (key, out var known))
					return known;
			}
			var found = IsBinding (peerType) ? null : FindConnector (peerType, name, signature);
			lock (gate)
				connectors [key] = found;
			return found;
		}

		static bool Matches (MethodInfo method, string name, string signature, out RegisterAttribute register)
		{
			register = method.GetCustomAttribute<RegisterAttribute> (false);
			return register != null && register.Name == name && register.Signature == signature && !string.IsNullOrEmpty (register.Connector);
		}

		static Handler FindConnector (Type peerType, string name, string signature)
		{
			for (var type = peerType; type != null; type = type.BaseType) {
				if (!IsBinding (type))
					continue;
				foreach (var method in type.GetMethods (Declared))
					if (Matches (method, name, signature, out var register))
						return IsBinding (MostDerived (peerType, method).DeclaringType) ? null : Make (register.Connector, type);
			}
			foreach (var face in peerType.GetInterfaces ()) {
				var map = peerType.GetInterfaceMap (face);
				for (int i = 0; i < map.InterfaceMethods.Length; i++)
					if (Matches (map.InterfaceMethods [i], name, signature, out var register) && !IsBinding (MostDerived (peerType, map.TargetMethods [i]).DeclaringType))
						return Make (register.Connector, face);
			}
			return null;
		}

		static MethodInfo MostDerived (Type peerType, MethodInfo method)
		{
			if (!method.IsVirtual || method.DeclaringType.IsInterface)
				return method;
			var definition = method.GetBaseDefinition ();
			for (var type = peerType; type != null; type = type.BaseType) {
				var found = type.GetMethods (Declared).FirstOrDefault (m => m.GetBaseDefinition () == definition);
				if (found != null)
					return found;
			}
			return method;
		}

		static Handler Make (string connector, Type declaringType)
		{
			var colon = connector.IndexOf (':');
			var owner = colon < 0 ? declaringType : Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true);
			var getter = owner.GetMethod (colon < 0 ? connector : connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return new Handler { Delegate = (Delegate) getter.Invoke (null, null) };
		}
	}
}
