// Stand-in for the ads SDK's Java side that InteractiveMediaAds binds (an ad service, not
// rebuilt): AdError with its code and type enums, and the stream request with its format enum,
// answering the members the binding calls from what they were given. The VAST codes carry the
// IAB VAST error numbers; the SDK's own codes are numbered here.
using System.Collections;
using System.Linq;

namespace com.google.ads.interactivemedia.v3.api
{
	public sealed class AdError : java.lang.Object
	{
		readonly AdErrorType type;
		readonly AdErrorCode code;
		readonly int number;
		readonly string message;

		public AdError (AdErrorType type, AdErrorCode code, string message)
		{
			this.type = type;
			this.code = code;
			number = code == null ? 0 : code.getErrorNumber ();
			this.message = message;
		}

		public AdError (AdErrorType type, int number, string message)
		{
			this.type = type;
			code = AdErrorCode.Of (number);
			this.number = number;
			this.message = message;
		}

		public AdErrorCode getErrorCode () => code;
		public int getErrorCodeNumber () => number;
		public AdErrorType getErrorType () => type;
		public string getMessage () => message;
		public override string ToString () => "AdError [errorType: " + type + ", errorCode: " + code + ", message: " + message + "]";

		public sealed class AdErrorType : java.lang.Enum
		{
			public static readonly AdErrorType LOAD = new AdErrorType ("LOAD", 0);
			public static readonly AdErrorType PLAY = new AdErrorType ("PLAY", 1);

			AdErrorType (string name, int ordinal) : base (name, ordinal) { }
		}

		public sealed class AdErrorCode : java.lang.Enum
		{
			public static readonly AdErrorCode INTERNAL_ERROR = new AdErrorCode ("INTERNAL_ERROR", 0, 1);
			public static readonly AdErrorCode INVALID_ARGUMENTS = new AdErrorCode ("INVALID_ARGUMENTS", 1, 2);
			public static readonly AdErrorCode FAILED_TO_REQUEST_ADS = new AdErrorCode ("FAILED_TO_REQUEST_ADS", 2, 3);
			public static readonly AdErrorCode ADS_REQUEST_NETWORK_ERROR = new AdErrorCode ("ADS_REQUEST_NETWORK_ERROR", 3, 4);
			public static readonly AdErrorCode UNKNOWN_AD_RESPONSE = new AdErrorCode ("UNKNOWN_AD_RESPONSE", 4, 5);
			public static readonly AdErrorCode PLAYLIST_NO_CONTENT_TRACKING = new AdErrorCode ("PLAYLIST_NO_CONTENT_TRACKING", 5, 6);
			public static readonly AdErrorCode VAST_MALFORMED_RESPONSE = new AdErrorCode ("VAST_MALFORMED_RESPONSE", 6, 100);
			public static readonly AdErrorCode VAST_LOAD_TIMEOUT = new AdErrorCode ("VAST_LOAD_TIMEOUT", 7, 301);
			public static readonly AdErrorCode VAST_TOO_MANY_REDIRECTS = new AdErrorCode ("VAST_TOO_MANY_REDIRECTS", 8, 302);
			public static readonly AdErrorCode VAST_EMPTY_RESPONSE = new AdErrorCode ("VAST_EMPTY_RESPONSE", 9, 303);
			public static readonly AdErrorCode VIDEO_PLAY_ERROR = new AdErrorCode ("VIDEO_PLAY_ERROR", 10, 400);
			public static readonly AdErrorCode VAST_ASSET_NOT_FOUND = new AdErrorCode ("VAST_ASSET_NOT_FOUND", 11, 401);
			public static readonly AdErrorCode VAST_MEDIA_LOAD_TIMEOUT = new AdErrorCode ("VAST_MEDIA_LOAD_TIMEOUT", 12, 402);
			public static readonly AdErrorCode VAST_LINEAR_ASSET_MISMATCH = new AdErrorCode ("VAST_LINEAR_ASSET_MISMATCH", 13, 403);
			public static readonly AdErrorCode OVERLAY_AD_PLAYING_FAILED = new AdErrorCode ("OVERLAY_AD_PLAYING_FAILED", 14, 500);
			public static readonly AdErrorCode VAST_NONLINEAR_ASSET_MISMATCH = new AdErrorCode ("VAST_NONLINEAR_ASSET_MISMATCH", 15, 501);
			public static readonly AdErrorCode OVERLAY_AD_LOADING_FAILED = new AdErrorCode ("OVERLAY_AD_LOADING_FAILED", 16, 502);
			public static readonly AdErrorCode COMPANION_AD_LOADING_FAILED = new AdErrorCode ("COMPANION_AD_LOADING_FAILED", 17, 603);
			public static readonly AdErrorCode UNKNOWN_ERROR = new AdErrorCode ("UNKNOWN_ERROR", 18, 900);

			readonly int number;

			AdErrorCode (string name, int ordinal, int number) : base (name, ordinal)
			{
				this.number = number;
			}

			internal static AdErrorCode Of (int number) =>
				Constants (typeof (AdErrorCode)).Cast<AdErrorCode> ().FirstOrDefault (c => c.number == number) ?? UNKNOWN_ERROR;

			public int getErrorNumber () => number;
			public bool equals (int other) => number == other;
			public override string ToString () => name () + " (" + number + ")";
		}
	}

	/// <summary>
	/// A stream request as the SDK keeps it: a live stream names its asset key, a video on demand
	/// its content source and video; what is set is what is read back.
	/// </summary>
	public class StreamRequest : java.lang.Object
	{
		readonly string assetKey, contentSourceId, videoId, apiKey;
		IDictionary adTagParameters;
		string authToken, manifestSuffix, streamActivityMonitorId;
		java.lang.Object userRequestContext;
		java.lang.Boolean useQAStreamBaseUrl;
		StreamFormat format = StreamFormat.HLS;

		public IDictionary getAdTagParameters () => adTagParameters;
		public void setAdTagParameters (IDictionary value) => adTagParameters = value;
		public string getAuthToken () => authToken;
		public void setAuthToken (string value) => authToken = value;
		public string getManifestSuffix () => manifestSuffix;
		public void setManifestSuffix (string value) => manifestSuffix = value;
		public string getStreamActivityMonitorId () => streamActivityMonitorId;
		public void setStreamActivityMonitorId (string value) => streamActivityMonitorId = value;
		public java.lang.Object getUserRequestContext () => userRequestContext;
		public void setUserRequestContext (java.lang.Object value) => userRequestContext = value;
		public java.lang.Boolean getUseQAStreamBaseUrl () => useQAStreamBaseUrl;
		public void setUseQAStreamBaseUrl (java.lang.Boolean value) => useQAStreamBaseUrl = value;
		public StreamFormat getFormat () => format;
		public void setFormat (StreamFormat value) => format = value;
		public StreamRequest (string assetKey, string apiKey)
		{
			this.assetKey = assetKey;
			this.apiKey = apiKey;
		}

		public StreamRequest (string contentSourceId, string videoId, string apiKey)
		{
			this.contentSourceId = contentSourceId;
			this.videoId = videoId;
			this.apiKey = apiKey;
		}

		public string getApiKey () => apiKey;
		public string getAssetKey () => assetKey;
		public string getContentSourceId () => contentSourceId;
		public string getVideoId () => videoId;

		/// <summary>
		/// No display container is attached to a request made here.
		/// </summary>
		public object getStreamDisplayContainer () => null;

		public sealed class StreamFormat : java.lang.Enum
		{
			public static readonly StreamFormat DASH = new StreamFormat ("DASH", 0);
			public static readonly StreamFormat HLS = new StreamFormat ("HLS", 1);

			StreamFormat (string name, int ordinal) : base (name, ordinal) { }
		}
	}
}
