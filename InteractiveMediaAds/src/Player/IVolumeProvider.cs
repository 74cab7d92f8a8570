/*
 * Binds a Java volume provider so C# can read its integer volume.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
	[Register ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProviderInvoker")]
	public interface IVolumeProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// "()I" is the JNI signature for a method that takes no arguments and returns a Java int.
		/// </summary>
		int Volume {
			[Register ("getVolume", "()I", "GetGetVolumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProviderInvoker, InteractiveMediaAds")]
			get;
		}
	}
}
