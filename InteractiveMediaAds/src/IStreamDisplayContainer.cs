using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']"
	[Register ("com/google/ads/interactivemedia/v3/api/StreamDisplayContainer", "", "")]
	public partial interface IStreamDisplayContainer : IJavaObject, IDisposable, IJavaPeerable {
	}
}
