/*
 * Binds the Java AdErrorListener callback in both directions. When Java calls onAdError on a C#
 * implementer, the connector in the Register attribute on OnAdError names the static handler in
 * the invoker. That handler returns n_OnAdError as a delegate, which turns the raw handles back
 * into objects and calls the C# OnAdError. When the listener is a Java object, the invoker's
 * OnAdError calls onAdError on it by handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListenerInvoker")]
	public interface IAdErrorEventAdErrorListener : IJavaObject, IDisposable {
		[Register ("onAdError", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent;)V", "GetOnAdError_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListenerInvoker, InteractiveMediaAds")]
		void OnAdError (IAdErrorEvent p0);
	}

	internal class IAdErrorEventAdErrorListenerInvoker : Java.Lang.Object, IAdErrorEventAdErrorListener {
		/// <summary>
		/// Looked up once for the type and shared by every OnAdError call.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener");

		public IAdErrorEventAdErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetOnAdError_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_Handler ()
		{
			return JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdError);
		}

		static void n_OnAdError (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the caller keeps ownership of both handles during the callback.
			var __this = Java.Lang.Object.GetObject<IAdErrorEventAdErrorListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdError (Java.Lang.Object.GetObject<IAdErrorEvent> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		public void OnAdError (IAdErrorEvent p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAdError", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent;)V"), new JValue (p0));
		}
	}
}
