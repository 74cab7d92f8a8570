using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Utils {
	/// <summary>
	/// All conversions run in Java. The results depend on the device display metrics that the Java
	/// code reads.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/utils/DensityUtil", DoNotGenerateAcw=true)]
	public class DensityUtil : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/utils/DensityUtil", typeof (DensityUtil));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DensityUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		const string __id_init__ = "()V";
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DensityUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id_init__, this.GetType (), null);
			this.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id_init__, this, null);
		}

		/// <summary>
		/// The "(F)I" signature must match the Java method exactly. dp2px and sp2px return whole
		/// pixels, while px2dp and px2sp return float units.
		/// </summary>
		const string __id_dp2px_F_I = "dp2px.(F)I";
		[global::Android.Runtime.Register ("dp2px", "(F)I", "")]
		public static unsafe int Dp2px (float dpVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This constructor overload marshals the value as a JNI float, which matches the F in
			// the signature.
			__args [0] = new JniArgumentValue (dpVal);
			return _members.StaticMethods.InvokeInt32Method (__id_dp2px_F_I, __args);
		}

		const string __id_px2dp_F_F = "px2dp.(F)F";
		[global::Android.Runtime.Register ("px2dp", "(F)F", "")]
		public static unsafe float Px2dp (float pxVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pxVal);
			return _members.StaticMethods.InvokeSingleMethod (__id_px2dp_F_F, __args);
		}

		const string __id_px2sp_F_F = "px2sp.(F)F";
		[global::Android.Runtime.Register ("px2sp", "(F)F", "")]
		public static unsafe float Px2sp (float pxVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pxVal);
			return _members.StaticMethods.InvokeSingleMethod (__id_px2sp_F_F, __args);
		}

		const string __id_sp2px_F_I = "sp2px.(F)I";
		[global::Android.Runtime.Register ("sp2px", "(F)I", "")]
		public static unsafe int Sp2px (float spVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (spVal);
			return _members.StaticMethods.InvokeInt32Method (__id_sp2px_F_I, __args);
		}
	}
}
