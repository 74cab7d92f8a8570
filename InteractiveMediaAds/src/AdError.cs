/*
 * Exposes a Java exception class that describes ad failures, and its two nested Java enums for
 * error codes and error types, to managed code through JNI. Each managed type owns a static
 * peer-members table keyed by its Java class name. Every property and method looks up a Java
 * member in that table by a name-and-signature string, invokes it on the wrapped handle, and
 * converts the returned local reference into a managed object, string or array, releasing the
 * reference as it does so. Constructors call start and finish creation with SetHandle between
 * them. Enum constants are read from Java static fields on each access, not cached on the managed
 * side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath class reference: class='com/google/ads/interactivemedia/v3/api/AdError'
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdError", DoNotGenerateAcw=true)]
	public sealed class AdError : global::Java.Lang.Exception {

		/// <summary>
		/// Raw JNI handle of the Java AdError class, read from the peer-members table; it is the
		/// same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves and caches the Java methods and fields of AdError by their name and signature
		/// strings. Every member of this class goes through this one table, which is built once
		/// when the type initializes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/AdError", typeof (AdError));

		/// <summary>
		/// Hands this class's own table to the base Java.Lang.Object machinery, so inherited calls
		/// resolve against AdError rather than against the Java exception base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, identifies this Java class and managed type as the point
		/// the runtime compares against when it chooses between virtual and nonvirtual Java calls.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller. GetObject uses this path
		/// when Java hands back an AdError.
		/// </summary>
		internal AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/constructor[@name='AdError' and count(parameter)=3]"
		[Register (".ctor", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V", "")]
		public unsafe AdError (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType p0, global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor taking an AdErrorType, an AdErrorCode and a
			// String and returning void. It selects this overload among the Java constructors.
			const string __id = "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V";

			// A nonzero handle means the Java peer already exists, for instance when Java code
			// created the object and the runtime is activating its managed side. Returning here
			// avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed message into a Java local reference. The finally block deletes it
			// even if creating the object throws, so repeated failures do not pile up local
			// references.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three argument slots follow the order of the JNI signature: type, code,
				// message.
				var __args = stackalloc JniArgumentValue [3];
				// A null managed enum becomes a null Java reference. Otherwise the wrapper's
				// existing handle is passed as it is, with no new reference created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// StartCreateInstance obtains the Java object and SetHandle makes this wrapper
				// adopt the returned local reference. FinishCreateInstance then completes
				// construction with the same arguments. SetHandle sits between the two so the
				// managed peer is already registered if the Java constructor runs in the finish
				// step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the message reference is released here. The two enum handles belong to
				// their wrappers and stay valid.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/constructor[@name='AdError' and count(parameter)=3]"
		[Register (".ctor", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V", "")]
		public unsafe AdError (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType p0, int p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int goes by value, so this slot needs no reference to be released
				// afterwards.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode ErrorCode {
			// Java getter behind ErrorCode; the runtime matches it by this name and signature.
			[Register ("getErrorCode", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "")]
			get {
				const string __id = "getErrorCode.()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
				// Called nonvirtually because AdError is sealed, so the Java AdError
				// implementation is invoked directly. GetObject takes over the returned local
				// reference, releases it and gives back a managed AdErrorCode wrapper. A null Java
				// result comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorCodeNumber' and count(parameter)=0]"
		public unsafe int ErrorCodeNumber {
			[Register ("getErrorCodeNumber", "()I", "")]
			get {
				const string __id = "getErrorCodeNumber.()I";
				// The Java int comes back as a plain value, so there is no reference to convert or
				// release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorType' and count(parameter)=0]"
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType ErrorType {
			[Register ("getErrorType", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "")]
			get {
				const string __id = "getErrorType.()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;";
				// Same object-returning pattern as ErrorCode, with the result typed as
				// AdErrorType.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getMessage' and count(parameter)=0]"
		public override unsafe string Message {
			// Overrides the managed exception message so that code reading Message, such as
			// logging, sees the text from Java getMessage.
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and deletes the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// Sealed override that forwards to Java toString, so the managed text matches what
			// Java would print for this error.
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: class='com/google/ads/interactivemedia/v3/api/AdError$AdErrorCode'
		[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorCode", DoNotGenerateAcw=true)]
		public sealed class AdErrorCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='ADS_REQUEST_NETWORK_ERROR']"
			[Register ("ADS_REQUEST_NETWORK_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode AdsRequestNetworkError {
				// Each constant property reads its Java static field on every access and wraps the
				// result; nothing is cached on the managed side. The id string is the Java field
				// name, a dot, then the field's JNI type descriptor.
				get {
					// The part before the dot must match the Java field name exactly, case
					// included, or the field lookup fails on first access.
					const string __id = "ADS_REQUEST_NETWORK_ERROR.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='COMPANION_AD_LOADING_FAILED']"
			[Register ("COMPANION_AD_LOADING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode CompanionAdLoadingFailed {
				// Same static-field read as above. Only the field name in the id differs from one
				// constant to the next.
				get {
					const string __id = "COMPANION_AD_LOADING_FAILED.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='FAILED_TO_REQUEST_ADS']"
			[Register ("FAILED_TO_REQUEST_ADS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode FailedToRequestAds {
				get {
					const string __id = "FAILED_TO_REQUEST_ADS.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode InternalError {
				// A constant that other code can pass to the enum-code AdError constructor.
				get {
					const string __id = "INTERNAL_ERROR.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='INVALID_ARGUMENTS']"
			[Register ("INVALID_ARGUMENTS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode InvalidArguments {
				get {
					const string __id = "INVALID_ARGUMENTS.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='OVERLAY_AD_LOADING_FAILED']"
			[Register ("OVERLAY_AD_LOADING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode OverlayAdLoadingFailed {
				get {
					const string __id = "OVERLAY_AD_LOADING_FAILED.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='OVERLAY_AD_PLAYING_FAILED']"
			[Register ("OVERLAY_AD_PLAYING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode OverlayAdPlayingFailed {
				get {
					const string __id = "OVERLAY_AD_PLAYING_FAILED.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='PLAYLIST_NO_CONTENT_TRACKING']"
			[Register ("PLAYLIST_NO_CONTENT_TRACKING")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode PlaylistNoContentTracking {
				get {
					const string __id = "PLAYLIST_NO_CONTENT_TRACKING.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='UNKNOWN_AD_RESPONSE']"
			[Register ("UNKNOWN_AD_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode UnknownAdResponse {
				// Field read as above. The returned wrapper's ErrorNumber gives this constant's
				// numeric code.
				get {
					const string __id = "UNKNOWN_AD_RESPONSE.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='UNKNOWN_ERROR']"
			[Register ("UNKNOWN_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode UnknownError {
				get {
					const string __id = "UNKNOWN_ERROR.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_ASSET_NOT_FOUND']"
			[Register ("VAST_ASSET_NOT_FOUND")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastAssetNotFound {
				get {
					const string __id = "VAST_ASSET_NOT_FOUND.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_EMPTY_RESPONSE']"
			[Register ("VAST_EMPTY_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastEmptyResponse {
				// Same pattern, for the field named in the id.
				get {
					const string __id = "VAST_EMPTY_RESPONSE.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_LINEAR_ASSET_MISMATCH']"
			[Register ("VAST_LINEAR_ASSET_MISMATCH")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastLinearAssetMismatch {
				get {
					const string __id = "VAST_LINEAR_ASSET_MISMATCH.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_LOAD_TIMEOUT']"
			[Register ("VAST_LOAD_TIMEOUT")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastLoadTimeout {
				get {
					const string __id = "VAST_LOAD_TIMEOUT.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_MALFORMED_RESPONSE']"
			[Register ("VAST_MALFORMED_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastMalformedResponse {
				get {
					const string __id = "VAST_MALFORMED_RESPONSE.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_MEDIA_LOAD_TIMEOUT']"
			[Register ("VAST_MEDIA_LOAD_TIMEOUT")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastMediaLoadTimeout {
				// Same pattern, for the field named in the id.
				get {
					const string __id = "VAST_MEDIA_LOAD_TIMEOUT.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_NONLINEAR_ASSET_MISMATCH']"
			[Register ("VAST_NONLINEAR_ASSET_MISMATCH")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastNonlinearAssetMismatch {
				get {
					const string __id = "VAST_NONLINEAR_ASSET_MISMATCH.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VAST_TOO_MANY_REDIRECTS']"
			[Register ("VAST_TOO_MANY_REDIRECTS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastTooManyRedirects {
				get {
					const string __id = "VAST_TOO_MANY_REDIRECTS.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/field[@name='VIDEO_PLAY_ERROR']"
			[Register ("VIDEO_PLAY_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VideoPlayError {
				// Last constant property of AdErrorCode; Values returns every constant in a single
				// call.
				get {
					const string __id = "VIDEO_PLAY_ERROR.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the nested Java class AdError$AdErrorCode, taken from this enum's own
			/// table rather than the outer class's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate members table for the nested enum. The $ in the name is the Java
			/// binary-name separator for a nested class, and lookups for the constants and methods
			/// here resolve against it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorCode", typeof (AdErrorCode));

			/// <summary>
			/// Lets the base Java.Lang.Enum machinery resolve members through this enum's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Marks this enum class as the boundary for choosing virtual or nonvirtual calls, in
			/// the same way as the outer class.
			/// </summary>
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
			/// The only constructor, and it wraps an existing Java reference. Managed code gets
			/// instances solely from the constant properties, ValueOf or Values.
			/// </summary>
			internal AdErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/method[@name='getErrorNumber' and count(parameter)=0]"
			public unsafe int ErrorNumber {
				// Java getter behind ErrorNumber, registered under this name and signature.
				[Register ("getErrorNumber", "()I", "")]
				get {
					// Returns the Java int for this constant; the mapping from constants to
					// numbers lives entirely on the Java side.
					const string __id = "getErrorNumber.()I";
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("equals", "(I)Z", "")]
			public unsafe bool Equals (int p0)
			{
				// Overload of equals that takes a primitive int, with signature (I)Z. It is
				// separate from object.Equals, and the meaning of its result is decided by the
				// Java method.
				const string __id = "equals.(I)Z";
				var __args = stackalloc JniArgumentValue [1];
				// The int is boxed into a single JNI argument slot; no reference needs releasing
				// afterwards.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string ToString ()
			{
				// Forwards to Java toString for this constant and converts the result to a managed
				// string.
				const string __id = "toString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode ValueOf (string p0)
			{
				// Looks up a constant by its exact Java name. For example, "VAST_LOAD_TIMEOUT"
				// returns the same constant as VastLoadTimeout, while "VastLoadTimeout" matches no
				// Java constant, so Java enum valueOf throws and the error surfaces as a managed
				// exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
				// The name's local reference is deleted in finally, so it is released even when
				// valueOf throws for an unknown name.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static invocation: no instance is involved, only the class resolved through
					// _members.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode[] Values ()
			{
				// Calls Java values(), which returns the constants in declaration order.
				const string __id = "values.()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed Array whose elements are wrappers,
				// and releases the array reference. The cast gives it the AdErrorCode element
				// type.
				return (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode));
			}

		}

		// Metadata.xml XPath class reference: class='com/google/ads/interactivemedia/v3/api/AdError$AdErrorType'
		[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorType", DoNotGenerateAcw=true)]
		public sealed class AdErrorType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorType']/field[@name='LOAD']"
			[Register ("LOAD")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType Load {
				// Reads the Java static LOAD field on each access and wraps it. The id uses the
				// same field-name-dot-descriptor format as the error-code constants.
				get {
					const string __id = "LOAD.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorType']/field[@name='PLAY']"
			[Register ("PLAY")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType Play {
				// Same field read for PLAY. Load and Play are the two constants this enum exposes
				// as properties.
				get {
					const string __id = "PLAY.Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the nested Java class AdError$AdErrorType, kept apart from the
			/// error-code enum's handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Members table for the error-type enum. Its constant, valueOf and values lookups are
			/// all keyed to this class name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorType", typeof (AdErrorType));

			/// <summary>
			/// Lets the base enum machinery resolve members through this enum's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Boundary class for virtual or nonvirtual dispatch, in the same way as the other two
			/// types.
			/// </summary>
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
			/// Wraps an existing Java reference. Instances come only from the constant properties,
			/// ValueOf or Values.
			/// </summary>
			internal AdErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType ValueOf (string p0)
			{
				// Looks up a type by its exact Java constant name. For example, "PLAY" gives the
				// same constant as Play, while "Play" throws from Java enum valueOf.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;";
				// Deleted in finally whether or not the lookup succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError.AdErrorType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType[] Values ()
			{
				const string __id = "values.()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;";
				// Java values() returns the constants in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array to a managed array of wrappers, releasing the array
				// reference. The cast fixes the element type to AdErrorType.
				return (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType));
			}

		}
	}
}
