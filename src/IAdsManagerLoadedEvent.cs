/*
 * Binds the Java AdsManagerLoadedEvent, which a loaded listener receives. It gives access to an
 * ads manager, a stream manager and the context object attached to the request. Each getter
 * fetches a fresh object reference from Java and wraps it, handing ownership of the local
 * reference to the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker")]
	public interface IAdsManagerLoadedEvent : IJavaObject, IDisposable {
		/// <summary>
		/// The Register attribute maps this getter to getAdsManager with a signature returning
		/// AdsManager.
		/// </summary>
		IAdsManager AdsManager {
			[Register ("getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;", "GetGetAdsManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
		IStreamManager StreamManager {
			[Register ("getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;", "GetGetStreamManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
		Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, InteractiveMediaAds")]
			get;
		}
	}

	internal class IAdsManagerLoadedEventInvoker : Java.Lang.Object, IAdsManagerLoadedEvent {
		/// <summary>
		/// Class reference used for the three getter lookups below.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent");

		public IAdsManagerLoadedEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public IAdsManager AdsManager {
			// GetObject returns the existing managed peer when one exists; otherwise it wraps the
			// Java object in the invoker named by the interface's Register attribute. A null Java
			// result gives null.
			get { return Java.Lang.Object.GetObject<IAdsManager> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;")), JniHandleOwnership.TransferLocalRef); }
		}

		public IStreamManager StreamManager {
			// Same wrapping as AdsManager, typed as IStreamManager.
			get { return Java.Lang.Object.GetObject<IStreamManager> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;")), JniHandleOwnership.TransferLocalRef); }
		}

		public Java.Lang.Object UserRequestContext {
			// The result is typed as a plain Java.Lang.Object, so callers must cast it back to the
			// type that was stored.
			get { return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getUserRequestContext", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef); }
		}
	}
}
