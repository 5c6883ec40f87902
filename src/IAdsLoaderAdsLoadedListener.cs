using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// The "$" marks AdsLoadedListener as an interface nested in AdsLoader. Here it is flattened
	/// into the name IAdsLoaderAdsLoadedListener.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker")]
	public interface IAdsLoaderAdsLoadedListener : IJavaObject, IDisposable {
		/// <summary>
		/// Java calls this through the handler named in the connector.
		/// </summary>
		[Register ("onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V", "GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker, InteractiveMediaAds")]
		void OnAdsManagerLoaded (IAdsManagerLoadedEvent p0);
	}
}
