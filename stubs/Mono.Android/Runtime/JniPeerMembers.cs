// Stand-in for the Android host: the Java.Interop bridge the bindings call (JniPeerMembers and
// its method and field tables), resolving every call on the Java side of this stand-in.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument: the bits of a primitive or a handle.
	/// </summary>
	public struct JniArgumentValue
	{
		internal long bits;

		public JniArgumentValue (bool value) { bits = value ? 1 : 0; }
		public JniArgumentValue (int value) { bits = value; }
		public JniArgumentValue (float value) { bits = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (IntPtr value) { bits = (long) value; }
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JavaSide.ToHandle (JavaSide.FindClass (name)));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			Registry.Use (managedPeerType.Assembly);
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal JavaSide.JavaClass Class => (JavaSide.JavaClass) JavaSide.ToObject (JniPeerType.PeerReference.Handle);
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		static object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool isVirtual)
		{
			var (name, signature) = JavaSide.Split (encodedMember);
			var target = JavaSide.ToObject (self.PeerReference.Handle);
			return JavaSide.Call (target, name, signature, JavaSide.Arguments (signature, (long*) parameters), isVirtual);
		}

		static JniObjectReference Reference (object value) => new JniObjectReference (JavaSide.ToHandle (value));

		/// <summary>
		/// Allocates the Java-side object; a managed subclass gets the same Java class, whose calls
		/// its peer answers where it overrides them. The constructor runs in FinishCreateInstance.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			Reference (JavaSide.Allocate (declaringType == members.ManagedPeerType ? members.Class : JavaSide.ClassFor (declaringType)));

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
			JavaSide.Construct (JavaSide.ToObject (self.PeerReference.Handle), constructorSignature, JavaSide.Arguments (constructorSignature, (long*) parameters));

		/// <summary>
		/// As in the real runtime, a virtual call made for a managed subclass (a base call from
		/// its override) is made nonvirtually, so it reaches the Java-side method and not the
		/// override again.
		/// </summary>
		bool Virtual (IJavaPeerable self) => self.GetType () == members.ManagedPeerType;

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, Virtual (self));
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, false);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, true);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, Virtual (self));
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, false);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters, true);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, Virtual (self));
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, false);
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters, true);
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters, Virtual (self));
		public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters, false);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, Virtual (self)));
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, false));
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, true));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		object Call (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, signature) = JavaSide.Split (encodedMember);
			return JavaSide.CallStatic (members.Class, name, signature, JavaSide.Arguments (signature, (long*) parameters));
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Call (encodedMember, parameters);
		public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => (float) Call (encodedMember, parameters);
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (JavaSide.ToHandle (Call (encodedMember, parameters)));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember) =>
			new JniObjectReference (JavaSide.ToHandle (JavaSide.StaticField (members.Class, JavaSide.Split (encodedMember).Item1)));
	}

	/// <summary>
	/// Adds and removes a managed event handler on the implementor that carries the bound
	/// listener's events, creating the implementor on first use and dropping it when it has no
	/// handlers left.
	/// </summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var current = implementor?.Target as TImplementor;
			if (current == null) {
				current = creator ();
				implementor = new WeakReference (current, true);
				setListener (current);
			}
			add (current);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var current = implementor?.Target as TImplementor;
			if (current == null)
				return;
			remove (current);
			if (empty (current)) {
				unsetListener (current);
				implementor = null;
			}
		}
	}

	public static class TypeManager
	{
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) => Registry.AddPackages (packages, lookups);

		/// <summary>
		/// The managed name mapped to the Java name, with nested types written with '+'.
		/// </summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				var colon = mapping.IndexOf (':');
				if (mapping.Substring (0, colon) == javaType)
					return mapping.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}
	}
}
