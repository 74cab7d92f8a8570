using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Ads.Interactivemedia.V3.Api.Player;

namespace Example
{
	/// <summary>
	/// The ads part: an AdError and its codes, and the SDK side reading a managed volume provider
	/// and stream request through the binding's connectors.
	/// </summary>
	static class Ads
	{
		class FixedVolume : Java.Lang.Object, IVolumeProvider
		{
			/// <summary>
			/// A fixed value, so the number the SDK reads through JNI below can be checked against
			/// 65.
			/// </summary>
			public int Volume => 65;
		}

		class LiveRequest : Java.Lang.Object, IStreamRequest
		{
			public IDictionary<string, string> AdTagParameters { get; set; }
			public string ApiKey => "example-api-key";
			public string AssetKey => "example-asset";
			public string AuthToken { get; set; }
			public string ContentSourceId => null;
			public string ManifestSuffix { get; set; }
			public string StreamActivityMonitorId { get; set; }
			public IStreamDisplayContainer StreamDisplayContainer => null;
			public Java.Lang.Object UserRequestContext { get; set; }
			public string VideoId => null;
			public Java.Lang.Boolean UseQAStreamBaseUrl { get; set; }
			public StreamRequestStreamFormat Format { get; set; }
		}

		public static int Run ()
		{
			var error = new AdError (AdError.AdErrorType.Play, AdError.AdErrorCode.VastMediaLoadTimeout, "media took too long");
			Console.WriteLine ("error: " + error);
			Console.WriteLine ("type " + error.ErrorType + ", code " + error.ErrorCode + ", number " + error.ErrorCodeNumber + ", message " + error.Message);
			Console.WriteLine ("codes: " + string.Join (", ", AdError.AdErrorCode.Values ().Select (c => c.ToString ())));
			var code = AdError.AdErrorCode.ValueOf ("VAST_EMPTY_RESPONSE");
			// Equals is given an int here, not an AdErrorCode, so the printed result shows how the
			// binding compares a code with a plain number.
			Console.WriteLine ("ValueOf(VAST_EMPTY_RESPONSE): number " + code.ErrorNumber + ", equals 303: " + code.Equals (303));

			var volume = new FixedVolume ();
			// JNI class names use slashes, and "()I" is the signature of a method that takes
			// nothing and returns int.
			var volumeClass = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider");
			Console.WriteLine ("SDK reads volume: " + JNIEnv.CallIntMethod (volume.Handle, JNIEnv.GetMethodID (volumeClass, "getVolume", "()I")));

			var request = new LiveRequest ();
			var requestClass = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/StreamRequest");
			// The Java setter call lands in the managed AuthToken property, which is why
			// request.AuthToken is printed afterwards.
			JNIEnv.CallVoidMethod (request.Handle, JNIEnv.GetMethodID (requestClass, "setAuthToken", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("token-123")));
			var assetKey = JNIEnv.CallObjectMethod (request.Handle, JNIEnv.GetMethodID (requestClass, "getAssetKey", "()Ljava/lang/String;"));
			// TransferLocalRef lets GetString delete the local reference it was given, so assetKey
			// must not be used after this line.
			Console.WriteLine ("SDK reads asset key: " + JNIEnv.GetString (assetKey, JniHandleOwnership.TransferLocalRef) + ", SDK set auth token: " + request.AuthToken);
			return 0;
		}
	}
}
