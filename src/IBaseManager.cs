/*
 * Binds the Java BaseManager, the base shared by the ads manager. It exposes the current ad, a
 * custom-playback flag, registration and removal of error and event listeners, and init and
 * destroy calls. Init has two overloads that share one Java name and are told apart only by their
 * JNI signatures.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/BaseManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker")]
	public interface IBaseManager : Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider, IJavaObject, IDisposable {
		IAd CurrentAd {
			[Register ("getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;", "GetGetCurrentAdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
			get;
		}
		/// <summary>
		/// Read-only; the value comes from Java on every access.
		/// </summary>
		bool IsCustomPlaybackUsed {
			[Register ("isCustomPlaybackUsed", "()Z", "GetIsCustomPlaybackUsedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
			get;
		}
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void AddAdErrorListener (IAdErrorEventAdErrorListener p0);
		[Register ("addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetAddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void AddAdEventListener (IAdEventAdEventListener p0);
		/// <summary>
		/// Forwards destroy to Java; the managed wrapper itself is not disposed by this call.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void Destroy ();
		[Register ("init", "()V", "GetInitHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void Init ();
		/// <summary>
		/// Same Java name as the no-argument Init; the signature string selects this overload.
		/// </summary>
		[Register ("init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V", "GetInit_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void Init (IAdsRenderingSettings p0);
		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void RemoveAdErrorListener (IAdErrorEventAdErrorListener p0);
		[Register ("removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetRemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, InteractiveMediaAds")]
		void RemoveAdEventListener (IAdEventAdEventListener p0);
	}

	internal class IBaseManagerInvoker : Java.Lang.Object, IBaseManager {
		/// <summary>
		/// Private to this class; IAdsManagerInvoker keeps its own reference for the methods it
		/// declares.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/BaseManager");

		public IBaseManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public IAd CurrentAd {
			// A null Java result gives null; otherwise the returned local reference is wrapped and
			// owned by the returned IAd.
			get { return Java.Lang.Object.GetObject<IAd> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;")), JniHandleOwnership.TransferLocalRef); }
		}

		public bool IsCustomPlaybackUsed {
			// ()Z returns a Java boolean, which maps to a C# bool.
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "isCustomPlaybackUsed", "()Z")); }
		}

		public void AddAdErrorListener (IAdErrorEventAdErrorListener p0)
		{
			// The listener crosses as its Java handle, so removal needs the same instance.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V"), new JValue (p0));
		}

		public void AddAdEventListener (IAdEventAdEventListener p0)
		{
			// Same pattern as AddAdErrorListener, but for AdEvent$AdEventListener.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V"), new JValue (p0));
		}

		public void Destroy ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "destroy", "()V"));
		}

		public void Init ()
		{
			// The signature ()V selects the no-argument overload of init.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "init", "()V"));
		}

		public void Init (IAdsRenderingSettings p0)
		{
			// This signature selects the init overload that takes AdsRenderingSettings; dropping
			// the argument type would resolve the other overload.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V"), new JValue (p0));
		}

		public void RemoveAdErrorListener (IAdErrorEventAdErrorListener p0)
		{
			// Mirrors AddAdErrorListener, using the same signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V"), new JValue (p0));
		}

		public void RemoveAdEventListener (IAdEventAdEventListener p0)
		{
			// Mirrors AddAdEventListener, using the same signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V"), new JValue (p0));
		}
	}
}
