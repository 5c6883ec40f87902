/*
 * Binds the Java AdsLoader so C# can read its settings, register and remove two kinds of
 * listeners, signal content completion and submit requests. Every invoker method resolves its Java
 * method by name and JNI signature, then calls it on the wrapped handle. Listeners and request
 * objects cross to Java as object handles inside JValue. RequestAds returns nothing, while
 * RequestStream returns a string converted from the Java result.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Java objects implementing AdsLoader with no managed peer are wrapped in IAdsLoaderInvoker.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdsLoader", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker")]
	public interface IAdsLoader : IJavaObject, IDisposable {
		/// <summary>
		/// Read-only here; the Java side supplies the ImaSdkSettings instance.
		/// </summary>
		ImaSdkSettings Settings {
			[Register ("getSettings", "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;", "GetGetSettingsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
			get;
		}
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void AddAdErrorListener (IAdErrorEventAdErrorListener p0);
		[Register ("addAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetAddAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void AddAdsLoadedListener (IAdsLoaderAdsLoadedListener p0);
		[Register ("contentComplete", "()V", "GetContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void ContentComplete ();
		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void RemoveAdErrorListener (IAdErrorEventAdErrorListener p0);
		[Register ("removeAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetRemoveAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void RemoveAdsLoadedListener (IAdsLoaderAdsLoadedListener p0);
		[Register ("requestAds", "(Lcom/google/ads/interactivemedia/v3/api/AdsRequest;)V", "GetRequestAds_Lcom_google_ads_interactivemedia_v3_api_AdsRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		void RequestAds (IAdsRequest p0);
		[Register ("requestStream", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest;)Ljava/lang/String;", "GetRequestStream_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, InteractiveMediaAds")]
		string RequestStream (IStreamRequest p0);
	}

	internal class IAdsLoaderInvoker : Java.Lang.Object, IAdsLoader {
		/// <summary>
		/// Shared class reference for AdsLoader, used by every method lookup in this invoker.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdsLoader");

		public IAdsLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public ImaSdkSettings Settings {
			// The Java call returns a local reference, and TransferLocalRef hands it to the
			// wrapper that GetObject returns, so callers do not free it themselves.
			get { return Java.Lang.Object.GetObject<ImaSdkSettings> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getSettings", "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;")), JniHandleOwnership.TransferLocalRef); }
		}

		public void AddAdErrorListener (IAdErrorEventAdErrorListener p0)
		{
			// JValue carries the listener's Java handle, so keep the same listener instance if you
			// later pass it to RemoveAdErrorListener.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V"), new JValue (p0));
		}

		public void AddAdsLoadedListener (IAdsLoaderAdsLoadedListener p0)
		{
			// Same pattern as AddAdErrorListener, but for the AdsLoadedListener type; its
			// signature names the nested Java class with a dollar sign.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V"), new JValue (p0));
		}

		public void ContentComplete ()
		{
			// Takes no arguments and returns nothing; it only forwards the call.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "contentComplete", "()V"));
		}

		public void RemoveAdErrorListener (IAdErrorEventAdErrorListener p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V"), new JValue (p0));
		}

		public void RemoveAdsLoadedListener (IAdsLoaderAdsLoadedListener p0)
		{
			// Pass the same instance that was given to AddAdsLoadedListener.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V"), new JValue (p0));
		}

		public void RequestAds (IAdsRequest p0)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "requestAds", "(Lcom/google/ads/interactivemedia/v3/api/AdsRequest;)V"), new JValue (p0));
		}

		public string RequestStream (IStreamRequest p0)
		{
			// GetString converts the returned Java string to a C# string and, with
			// TransferLocalRef, releases the local reference; a null Java result yields null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "requestStream", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
