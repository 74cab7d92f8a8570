// Stand-in for the Android host: the managed peers of java.lang (Object, Throwable, Exception,
// Enum, Boolean). A peer names its Java-side object by Handle; GetObject finds or makes the peer
// of a handle.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>
		/// An app's own subclass gets its Java-side object here, as the real runtime's Java
		/// callable wrapper; bound classes make theirs in their own constructors.
		/// </summary>
		public Object ()
		{
			Registry.Use (GetType ().Assembly);
			// A direct new Object() keeps Handle zero here, while the Android runtime creates a
			// java.lang.Object for it.
			if (!Registry.IsBinding (GetType ())) {
				var instance = JavaSide.Allocate (JavaSide.ClassFor (GetType ()));
				SetHandle (JavaSide.ToHandle (instance), JniHandleOwnership.TransferLocalRef);
				JavaSide.Construct (instance, "()V", new object [0]);
			}
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// Transfer is ignored here, while the Android runtime keeps a global reference in
			// place of the handle passed.
			handle = value;
			JavaSide.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// The recorded peer of the handle, or a new peer of the managed type bound to the Java
		/// object's class (or the invoker of the requested interface or abstract class).
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaSide.Peer (handle) is IJavaObject peer && type.IsInstanceOfType (peer))
				return peer;
			var value = JavaSide.ToObject (handle);
			Type managed = null;
			foreach (var name in JavaSide.JavaNamesOf (value)) {
				var candidate = Registry.ManagedType (name);
				if (candidate != null && type.IsAssignableFrom (candidate)) {
					managed = candidate;
					break;
				}
			}
			if (managed == null || managed.IsInterface || managed.IsAbstract)
				managed = Registry.Invoker (managed ?? type) ?? Registry.Invoker (type) ?? type;
			var constructor = managed.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new InvalidCastException ("No peer type for " + JavaSide.ClassOf (value).Name + " as " + type.FullName);
			return (IJavaObject) constructor.Invoke (new object [] { handle, transfer });
		}

		public override string ToString () => JavaSide.ToObject (handle)?.ToString () ?? base.ToString ();

		public override bool Equals (object obj) => obj is Object other ? other.handle == handle : base.Equals (obj);

		public override int GetHashCode () => handle.GetHashCode ();

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Empty here, while the Android runtime frees the Java reference and zeroes Handle.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaSide.SetPeer (value, this);
		}

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (bool value) : base (JavaSide.ToHandle (new java.lang.Boolean (value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public bool BooleanValue () => ((java.lang.Boolean) JavaSide.ToObject (Handle)).booleanValue ();
	}
}
