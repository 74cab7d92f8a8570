using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Ads.Interactivemedia.V3.Api.Player;
using Xunit;

namespace Tests
{
	public class AdsTests
	{
		/// <summary>
		/// Managed implementation of the Java VolumeProvider interface. The last test reads Volume
		/// from the Java side through this object's handle.
		/// </summary>
		class VolumeProvider : Java.Lang.Object, IVolumeProvider
		{
			public int Volume { get; set; }
		}

		/// <summary>
		/// ApiKey is built from AuthToken, so a setter called from Java shows up in a getter called
		/// from Java. For example, setAuthToken("t1") makes getApiKey return "key-t1".
		/// </summary>
		class Request : Java.Lang.Object, IStreamRequest
		{
			public IDictionary<string, string> AdTagParameters { get; set; }
			public string ApiKey => "key-" + AuthToken;
			public string AssetKey => "asset";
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

		/// <summary>
		/// Reads a StreamFormat enum constant by name through JNI. The field signature must name
		/// the enum type exactly, or the field lookup fails. TransferLocalRef gives the local
		/// reference to the wrapper, so it is released only once.
		/// </summary>
		static StreamRequestStreamFormat Format (string name)
		{
			var type = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat");
			var field = JNIEnv.GetStaticFieldID (type, name, "Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;");
			return Java.Lang.Object.GetObject<StreamRequestStreamFormat> (JNIEnv.GetStaticObjectField (type, field), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void AdErrorGivesBackItsParts()
		{
			var error = new AdError (AdError.AdErrorType.Load, AdError.AdErrorCode.VastLoadTimeout, "timed out");
			Assert.Same (AdError.AdErrorType.Load, error.ErrorType);
			Assert.Same (AdError.AdErrorCode.VastLoadTimeout, error.ErrorCode);
			Assert.Equal (301, error.ErrorCodeNumber);
			Assert.Equal ("timed out", error.Message);
			// This pins the exact toString layout: the type, then the code name with its number in
			// brackets, then the message.
			Assert.Equal ("AdError [errorType: LOAD, errorCode: VAST_LOAD_TIMEOUT (301), message: timed out]", error.ToString ());
		}

		[Fact]
		public void AdErrorFromANumberFindsItsCode()
		{
			Assert.Same (AdError.AdErrorCode.VastLinearAssetMismatch, new AdError (AdError.AdErrorType.Play, 403, "m").ErrorCode);
			// A number with no matching code keeps its value as ErrorCodeNumber, while ErrorCode
			// falls back to UNKNOWN_ERROR (900).
			var unknown = new AdError (AdError.AdErrorType.Play, 12345, "m");
			Assert.Equal ((12345, "UNKNOWN_ERROR (900)"), (unknown.ErrorCodeNumber, unknown.ErrorCode.ToString ()));
		}

		[Fact]
		public void ErrorCodeConstants()
		{
			var codes = AdError.AdErrorCode.Values ();
			// Pins the number of codes, so adding or removing a code in the binding fails this
			// test.
			Assert.Equal (19, codes.Length);
			Assert.Same (AdError.AdErrorCode.InternalError, codes [0]);
			Assert.Same (AdError.AdErrorCode.VideoPlayError, AdError.AdErrorCode.ValueOf ("VIDEO_PLAY_ERROR"));
			Assert.Equal (new[] { "LOAD", "PLAY" }, AdError.AdErrorType.Values ().Select (t => t.ToString ()));
			Assert.Equal (400, AdError.AdErrorCode.VideoPlayError.ErrorNumber);
			// A code's Equals compares against its error number here, not only against another
			// code.
			Assert.True (AdError.AdErrorCode.VideoPlayError.Equals (400));
			Assert.False (AdError.AdErrorCode.VideoPlayError.Equals (401));
			Assert.ThrowsAny<Exception> (() => AdError.AdErrorCode.ValueOf ("NOT_A_CODE"));
		}

		[Fact]
		public void ManagedStreamRequestAnswersTheJavaSide()
		{
			var request = new Request ();
			var type = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/StreamRequest");
			// The call goes through the Java interface method on the managed object's handle, so
			// it reaches the managed setter.
			JNIEnv.CallVoidMethod (request.Handle, JNIEnv.GetMethodID (type, "setAuthToken", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("t1")));
			Assert.Equal ("t1", request.AuthToken);
			var apiKey = JNIEnv.CallObjectMethod (request.Handle, JNIEnv.GetMethodID (type, "getApiKey", "()Ljava/lang/String;"));
			Assert.Equal ("key-t1", JNIEnv.GetString (apiKey, JniHandleOwnership.TransferLocalRef));
			var dash = Format ("DASH");
			JNIEnv.CallVoidMethod (request.Handle, JNIEnv.GetMethodID (type, "setFormat", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;)V"), new JValue (dash));
			Assert.Same (dash, request.Format);
		}

		[Fact]
		public void JavaStreamRequestIsWrappedInItsInvoker()
		{
			var type = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/StreamRequest");
			var constructor = JNIEnv.GetMethodID (type, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
			var args = new[] { new JValue (JNIEnv.NewString ("asset-1")), new JValue (JNIEnv.NewString ("api-1")) };
			// The Java object is usable only after both the start and finish steps have run.
			var handle = JNIEnv.StartCreateInstance (type, constructor, args);
			JNIEnv.FinishCreateInstance (handle, type, constructor, args);

			var request = Java.Lang.Object.GetObject<IStreamRequest> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.Equal ("IStreamRequestInvoker", request.GetType ().Name);
			// The second lookup with DoNotTransfer must return the instance cached by the first
			// lookup, not a new wrapper.
			Assert.Same (request, Java.Lang.Object.GetObject<IStreamRequest> (handle, JniHandleOwnership.DoNotTransfer));
			Assert.Equal (("asset-1", "api-1", "HLS"), (request.AssetKey, request.ApiKey, request.Format.ToString ()));
			request.AdTagParameters = new Dictionary<string, string> { ["cust"] = "1" };
			request.UseQAStreamBaseUrl = new Java.Lang.Boolean (true);
			request.Format = Format ("DASH");
			Assert.Equal ("1", request.AdTagParameters ["cust"]);
			Assert.True (request.UseQAStreamBaseUrl.BooleanValue ());
			Assert.Equal ("DASH", request.Format.ToString ());
		}

		[Fact]
		public void ManagedVolumeProviderAnswersTheJavaSide()
		{
			var volume = new VolumeProvider { Volume = 7 };
			var type = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider");
			Assert.Equal (7, JNIEnv.CallIntMethod (volume.Handle, JNIEnv.GetMethodID (type, "getVolume", "()I")));
			// The handle must map back to the same managed instance.
			Assert.Same (volume, Java.Lang.Object.GetObject<IVolumeProvider> (volume.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
