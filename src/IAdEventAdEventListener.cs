/*
 * Binds AdEventListener for calls both ways. When Java reaches a C# listener, the connector on
 * OnAdEvent's Register attribute leads to the static handler here. That handler returns
 * n_OnAdEvent as a delegate, which resolves this and the event from their handles and invokes the
 * C# OnAdEvent. Going out, the invoker's OnAdEvent invokes onAdEvent on a Java listener by its
 * handle and method ID.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListenerInvoker")]
	public interface IAdEventAdEventListener : IJavaObject, IDisposable {
		[Register ("onAdEvent", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent;)V", "GetOnAdEvent_Lcom_google_ads_interactivemedia_v3_api_AdEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListenerInvoker, InteractiveMediaAds")]
		void OnAdEvent (IAdEvent p0);
	}

	internal class IAdEventAdEventListenerInvoker : Java.Lang.Object, IAdEventAdEventListener {
		/// <summary>
		/// Resolved once and reused for every method ID lookup in OnAdEvent.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener");

		public IAdEventAdEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetOnAdEvent_Lcom_google_ads_interactivemedia_v3_api_AdEvent_Handler ()
		{
			return JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdEvent);
		}

		static void n_OnAdEvent (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither handle is owned by the wrapper, hence DoNotTransfer.
			var __this = Java.Lang.Object.GetObject<IAdEventAdEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEvent (Java.Lang.Object.GetObject<IAdEvent> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		public void OnAdEvent (IAdEvent p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAdEvent", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent;)V"), new JValue (p0));
		}
	}
}
