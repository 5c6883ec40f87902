/*
 * Binds AdsRenderingSettings as an interface with no members; the tests pass a wrapped one to the
 * manager's Init, and its invoker only keeps the handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsRenderingSettings", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker")]
	public interface IAdsRenderingSettings : IJavaObject, IDisposable {
	}

	internal class IAdsRenderingSettingsInvoker : Java.Lang.Object, IAdsRenderingSettings {
		public IAdsRenderingSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
