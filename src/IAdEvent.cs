/*
 * Binds the Java AdEvent type as an empty interface; IAdEventInvoker wraps an event handle so ad
 * event listeners receive it as IAdEvent.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdEventInvoker")]
	public interface IAdEvent : IJavaObject, IDisposable {
	}

	internal class IAdEventInvoker : Java.Lang.Object, IAdEvent {
		public IAdEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
