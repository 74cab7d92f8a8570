using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='StreamRequest.StreamFormat']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat", DoNotGenerateAcw=true)]
	public sealed partial class StreamRequestStreamFormat : global::Java.Lang.Enum {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// class_ref and ThresholdClass both resolve through this single lookup of the Java enum
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat", typeof (StreamRequestStreamFormat));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Only the runtime calls this, to wrap enum constants that already exist in Java; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		internal StreamRequestStreamFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
