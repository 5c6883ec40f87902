/*
 * Binds the Java AdErrorEvent as a member-less interface; error listeners receive it, and
 * IAdErrorEventInvoker wraps the incoming handle so they get an IAdErrorEvent.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdErrorEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventInvoker")]
	public interface IAdErrorEvent : IJavaObject, IDisposable {
	}

	internal class IAdErrorEventInvoker : Java.Lang.Object, IAdErrorEvent {
		public IAdErrorEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
