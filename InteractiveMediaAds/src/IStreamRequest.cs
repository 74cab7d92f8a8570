/*
 * Exposes a Java stream-request interface to C#, so managed code can read and set the parameters
 * of an ad stream request held by a Java object. Each accessor's Register attribute ties it to a
 * Java getter or setter, its JNI signature, and a handler on IStreamRequestInvoker. Calls through
 * a managed reference go to the Java object via that invoker. The handlers let Java call back into
 * managed classes that implement the interface.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api
{
	/// <summary>
	/// The first argument is the JNI name of the Java interface. The third names
	/// IStreamRequestInvoker, the type that wraps Java instances returned as IStreamRequest.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/StreamRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker")]
	public interface IStreamRequest : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The signatures below use java.util.Map, which the binding presents as a string-to-string
		/// dictionary.
		/// </summary>
		IDictionary<string,string> AdTagParameters {
			// The connector string is the handler method name, then the assembly-qualified type
			// that declares it.
			[Register ("getAdTagParameters", "()Ljava/util/Map;", "GetGetAdTagParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdTagParameters", "(Ljava/util/Map;)V", "GetSetAdTagParameters_Ljava_util_Map_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// Only a getter is registered, so ApiKey, like AssetKey, ContentSourceId and VideoId,
		/// cannot be set through this interface.
		/// </summary>
		string ApiKey {
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
		}
		string AssetKey {
			[Register ("getAssetKey", "()Ljava/lang/String;", "GetGetAssetKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
		}
		string AuthToken {
			[Register ("getAuthToken", "()Ljava/lang/String;", "GetGetAuthTokenHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAuthToken", "(Ljava/lang/String;)V", "GetSetAuthToken_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		string ContentSourceId {
			[Register ("getContentSourceId", "()Ljava/lang/String;", "GetGetContentSourceIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
		}
		string ManifestSuffix {
			[Register ("getManifestSuffix", "()Ljava/lang/String;", "GetGetManifestSuffixHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setManifestSuffix", "(Ljava/lang/String;)V", "GetSetManifestSuffix_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		string StreamActivityMonitorId {
			[Register ("getStreamActivityMonitorId", "()Ljava/lang/String;", "GetGetStreamActivityMonitorIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setStreamActivityMonitorId", "(Ljava/lang/String;)V", "GetSetStreamActivityMonitorId_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		IStreamDisplayContainer StreamDisplayContainer {
			[Register ("getStreamDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/StreamDisplayContainer;", "GetGetStreamDisplayContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
		}
		/// <summary>
		/// The Java type is plain java.lang.Object, so any Java peer is accepted, and readers must
		/// cast the value they get back.
		/// </summary>
		Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		string VideoId {
			[Register ("getVideoId", "()Ljava/lang/String;", "GetGetVideoIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
		}

		/// <summary>
		/// The boxed Java.Lang.Boolean matches the java.lang.Boolean signature, so the value can be
		/// null as well as true or false, unlike a C# bool.
		/// </summary>
		Java.Lang.Boolean UseQAStreamBaseUrl {
			[Register ("getUseQAStreamBaseUrl", "()Ljava/lang/Boolean;", "GetGetUseQAStreamBaseUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setUseQAStreamBaseUrl", "(Ljava/lang/Boolean;)V", "GetSetUseQAStreamBaseUrl_Ljava_lang_Boolean_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// The enum is the nested Java type StreamRequest$StreamFormat; the dollar sign is JNI
		/// notation for a nested class.
		/// </summary>
		StreamRequestStreamFormat Format {
			[Register ("getFormat", "()Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;", "GetGetFormatHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setFormat", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest$StreamFormat;)V", "GetSetFormat_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_StreamFormat_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, InteractiveMediaAds")]
			set;
		}
	}
}
