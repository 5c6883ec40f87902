/*
 * Binds the Java AdsLoader.AdsLoadedListener callback interface in two directions. When Java calls
 * onAdsManagerLoaded on a C# implementation, the runtime goes through the connector and
 * n_OnAdsManagerLoaded, which wraps both handles and dispatches to the managed method. When C#
 * holds a Java implementation, the invoker's OnAdsManagerLoaded calls back into Java through JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker")]
	public interface IAdsLoaderAdsLoadedListener : IJavaObject, IDisposable {
		[Register ("onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V", "GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker, InteractiveMediaAds")]
		void OnAdsManagerLoaded (IAdsManagerLoadedEvent p0);
	}

	/// <summary>
	/// Wraps a Java-side listener and also hosts the static bridge used when Java calls a C#
	/// listener.
	/// </summary>
	internal class IAdsLoaderAdsLoadedListenerInvoker : Java.Lang.Object, IAdsLoaderAdsLoadedListener {
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener");

		public IAdsLoaderAdsLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The runtime calls this connector when it registers native methods; its name must match
		/// the connector string in the Register attribute on OnAdsManagerLoaded.
		/// </summary>
		static Delegate GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler ()
		{
			return JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdsManagerLoaded);
		}

		static void n_OnAdsManagerLoaded (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame, so the
			// managed wrappers must not release them.
			var __this = Java.Lang.Object.GetObject<IAdsLoaderAdsLoadedListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdsManagerLoaded (Java.Lang.Object.GetObject<IAdsManagerLoadedEvent> (native_p0, JniHandleOwnership.DoNotTransfer));
		}

		public void OnAdsManagerLoaded (IAdsManagerLoadedEvent p0)
		{
			// Used only when the wrapped listener is a Java object; the event crosses back to Java
			// as its handle.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V"), new JValue (p0));
		}
	}
}
