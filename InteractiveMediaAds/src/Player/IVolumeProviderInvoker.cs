using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player {

	/// <summary>
	/// Wraps a Java object that implements VolumeProvider, and carries the connector through which
	/// Java reaches a managed IVolumeProvider.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", DoNotGenerateAcw=true)]
	internal partial class IVolumeProviderInvoker : global::Java.Lang.Object, IVolumeProvider {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", typeof (IVolumeProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IVolumeProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVolumeProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.player.VolumeProvider"));
			return handle;
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle that is not a VolumeProvider
		/// never gets a wrapper. The object's concrete class is then held as a global reference for
		/// method lookups.
		/// </summary>
		public IVolumeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getVolume;
#pragma warning disable 0169
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVolume);
			return cb_getVolume;
		}

		/// <summary>
		/// The int goes back to Java as a primitive, so no local reference is created or freed.
		/// </summary>
		static int n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Volume;
		}
#pragma warning restore 0169

		IntPtr id_getVolume;
		public unsafe int Volume {
			get {
				if (id_getVolume == IntPtr.Zero)
					id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()I");
				// CallIntMethod returns the value directly. Unlike the object getters, there is no
				// reference to release.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getVolume);
			}
		}
	}
}
