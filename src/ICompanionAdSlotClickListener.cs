using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// OnCompanionAdClick receives no arguments. A single listener added to several slots cannot
	/// tell which slot was clicked.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker")]
	public interface ICompanionAdSlotClickListener : IJavaObject, IDisposable {
		[Register ("onCompanionAdClick", "()V", "GetOnCompanionAdClickHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker, InteractiveMediaAds")]
		void OnCompanionAdClick ();
	}
}
