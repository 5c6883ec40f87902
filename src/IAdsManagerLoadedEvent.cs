using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Carries both an ads manager and a stream manager getter. Callers read the one that matches
	/// whether they called RequestAds or RequestStream.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker")]
	public interface IAdsManagerLoadedEvent : IJavaObject, IDisposable {
		IAdsManager AdsManager {
			[Register ("getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;", "GetGetAdsManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
		IStreamManager StreamManager {
			[Register ("getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;", "GetGetStreamManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
		/// <summary>
		/// Typed only as Java.Lang.Object, so callers must cast it back to their own Java-backed
		/// type.
		/// </summary>
		Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
	}
}
