// Stand-in for the Android host: the Android.Runtime bridge the bindings call (JNIEnv and its
// companions), resolving every call on the Java side of this stand-in (Runtime/JavaSide.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument: the bits of a primitive or a handle.
	/// </summary>
	public struct JValue
	{
		internal long bits;

		public JValue (bool value) { bits = value ? 1 : 0; }
		public JValue (int value) { bits = value; }
		public JValue (float value) { bits = BitConverter.SingleToInt32Bits (value); }
		public JValue (IntPtr value) { bits = (long) value; }
		public JValue (IJavaObject value) { bits = value == null ? 0 : (long) value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate comes back unchanged in this stub, unlike Xamarin.Android, which wraps it
		/// so that an exception thrown in managed code is caught and raised on the Java side.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static unsafe class JNIEnv
	{
		static JavaSide.JavaMember Member (IntPtr id) => (JavaSide.JavaMember) JavaSide.ToObject (id);

		static object [] Arguments (IntPtr id, JValue* args) => JavaSide.Arguments (Member (id).Signature, (long*) args);

		static object [] Arguments (IntPtr id, JValue [] args)
		{
			fixed (JValue* pointer = args)
				return Arguments (id, pointer);
		}

		static object Call (IntPtr jobject, IntPtr jmethod, object [] args, bool isVirtual)
		{
			var member = Member (jmethod);
			return JavaSide.Call (JavaSide.ToObject (jobject), member.Name, member.Signature, args, isVirtual);
		}

		static IntPtr Handle (object value) => JavaSide.ToHandle (value);

		public static IntPtr FindClass (string classname) => JavaSide.ToHandle (JavaSide.FindClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Handle (JavaSide.Member (kls, name, signature));

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var field = Member (jfieldID);
			return Handle (JavaSide.StaticField (field.Class, field.Name));
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, (JValue*) null);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* args)
		{
			var member = Member (jmethod);
			return Handle (JavaSide.CallStatic ((JavaSide.JavaClass) JavaSide.ToObject (jclass), member.Name, member.Signature, Arguments (jmethod, args)));
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] args)
		{
			fixed (JValue* pointer = args)
				return CallStaticObjectMethod (jclass, jmethod, pointer);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (bool) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => (bool) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (int) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => (int) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), true);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => (float) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => (float) Call (jobject, jmethod, Arguments (jmethod, args), true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Handle (Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), true));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => Handle (Call (jobject, jmethod, Arguments (jmethod, args), true));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => Handle (Call (jobject, jmethod, Arguments (jmethod, args), true));

		/// <summary>
		/// The jclass argument is ignored in this stub; JNI runs the implementation declared by
		/// that class.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Call (jobject, jmethod, Arguments (jmethod, args), false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] args) => Call (jobject, jmethod, Arguments (jmethod, args), false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (bool) Call (jobject, jmethod, Arguments (jmethod, args), false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (int) Call (jobject, jmethod, Arguments (jmethod, args), false);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float) Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), false);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => (float) Call (jobject, jmethod, Arguments (jmethod, args), false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Handle (Call (jobject, jmethod, Arguments (jmethod, (JValue*) null), false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => Handle (Call (jobject, jmethod, Arguments (jmethod, args), false));

		/// <summary>
		/// Allocates the Java-side object of the class; its constructor runs in FinishCreateInstance.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			Handle (JavaSide.Allocate ((JavaSide.JavaClass) JavaSide.ToObject (jclass)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) =>
			StartCreateInstance (jclass, constructorId, (JValue*) null);

		/// <summary>
		/// For a managed subclass: the Java class is that of its nearest bound base.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) =>
			Handle (JavaSide.Allocate (JavaSide.ClassFor (type)));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			Handle (JavaSide.Allocate (JavaSide.ClassFor (type)));

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) =>
			Handle (JavaSide.Allocate (JavaSide.FindClass (jniClassName)));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			JavaSide.Construct (JavaSide.ToObject (instance), Member (constructorId).Signature, Arguments (constructorId, constructorParameters));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* pointer = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, pointer);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* pointer = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, pointer);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
			JavaSide.Construct (JavaSide.ToObject (instance), jniCtorSignature, JavaSide.Arguments (jniCtorSignature, (long*) constructorParameters));

		public static IntPtr NewString (string text) => Handle (text);

		/// <summary>
		/// The transfer argument is ignored in this stub, unlike Xamarin.Android, which deletes the
		/// passed reference when its ownership is transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaSide.ToObject (value);

		/// <summary>
		/// Frees nothing in this stub, unlike JNI, which releases the local reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Gives back the same handle, unlike JNI, which creates a new global reference that must
		/// be deleted on its own.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		/// <summary>
		/// Frees nothing in this stub, unlike JNI, which releases the global reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Handle (JavaSide.ClassOf (JavaSide.ToObject (jobject)));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaSide.IsInstanceOf (JavaSide.ToObject (obj), (JavaSide.JavaClass) JavaSide.ToObject (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaSide.ClassOf (JavaSide.ToObject (jobject)).Name;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// A Java array as a managed array of the element type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var items = (Array) JavaSide.ToObject (array_ptr);
			if (items == null)
				return null;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (JavaSide.FromJava (items.GetValue (i), element_type), i);
			return result;
		}
	}

	/// <summary>
	/// A managed list over a Java list: reads and writes go to the Java-side list.
	/// </summary>
	public class JavaList<T> : IList<T>
	{
		readonly IList items;

		JavaList (IList items)
		{
			this.items = items;
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> ((IList) JavaSide.ToObject (handle));

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : items is JavaList<T> list ? JavaSide.ToHandle (list.items) : JavaSide.ToHandle (JavaSide.ToJava (items));

		public T this [int index] {
			get => (T) JavaSide.FromJava (items [index], typeof (T));
			set => items [index] = JavaSide.ToJava (value);
		}

		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => items.Add (JavaSide.ToJava (item));
		public void Clear () => items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => items.IndexOf (JavaSide.ToJava (item));
		public void Insert (int index, T item) => items.Insert (index, JavaSide.ToJava (item));
		public bool Remove (T item)
		{
			var index = IndexOf (item);
			if (index >= 0)
				items.RemoveAt (index);
			return index >= 0;
		}
		public void RemoveAt (int index) => items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < items.Count; i++)
				yield return this [i];
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>
	/// Java maps to and from managed dictionaries.
	/// </summary>
	public static class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(IDictionary<K, V>) JavaSide.FromJava (JavaSide.ToObject (handle), typeof (IDictionary<K, V>));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JavaSide.ToHandle (JavaSide.ToJava (dictionary));
	}
}
