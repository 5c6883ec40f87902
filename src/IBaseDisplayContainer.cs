using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Holds the view group that ads are placed in, plus the companion slots to fill.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker")]
	public interface IBaseDisplayContainer : IJavaObject, IDisposable {
		Android.Views.ViewGroup AdContainer {
			[Register ("getAdContainer", "()Landroid/view/ViewGroup;", "GetGetAdContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdContainer", "(Landroid/view/ViewGroup;)V", "GetSetAdContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// Backed by a raw java.util.Collection. Elements read from it are wrapped as
		/// ICompanionAdSlot through that type's invoker.
		/// </summary>
		System.Collections.Generic.ICollection<ICompanionAdSlot> CompanionSlots {
			[Register ("getCompanionSlots", "()Ljava/util/Collection;", "GetGetCompanionSlotsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			get;
			[Register ("setCompanionSlots", "(Ljava/util/Collection;)V", "GetSetCompanionSlots_Ljava_util_Collection_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			set;
		}
	}
}
