/*
 * Binds the Java AdsRequest, a settable description of what to request. Properties with setters
 * forward both get and set, and string values are converted to Java strings before the call and
 * back after it. ExtraParameters is read-only, but single entries can be written with
 * SetExtraParameter and read with GetExtraParameter. Lists are converted to Java List handles, and
 * primitives go straight into JValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Java objects implementing AdsRequest without a managed peer are wrapped in
	/// IAdsRequestInvoker.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdsRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker")]
	public interface IAdsRequest : IJavaObject, IDisposable {
		IAdDisplayContainer AdDisplayContainer {
			[Register ("getAdDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;", "GetGetAdDisplayContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdDisplayContainer", "(Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;)V", "GetSetAdDisplayContainer_Lcom_google_ads_interactivemedia_v3_api_AdDisplayContainer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			set;
		}
		string AdTagUrl {
			[Register ("getAdTagUrl", "()Ljava/lang/String;", "GetGetAdTagUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdTagUrl", "(Ljava/lang/String;)V", "GetSetAdTagUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			set;
		}
		string AdsResponse {
			[Register ("getAdsResponse", "()Ljava/lang/String;", "GetGetAdsResponseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdsResponse", "(Ljava/lang/String;)V", "GetSetAdsResponse_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			set;
		}
		Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider ContentProgressProvider {
			[Register ("getContentProgressProvider", "()Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;", "GetGetContentProgressProviderHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setContentProgressProvider", "(Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;)V", "GetSetContentProgressProvider_Lcom_google_ads_interactivemedia_v3_api_player_ContentProgressProvider_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// This property has no setter; single entries are written with SetExtraParameter.
		/// </summary>
		System.Collections.Generic.IDictionary<string, string> ExtraParameters {
			[Register ("getExtraParameters", "()Ljava/util/Map;", "GetGetExtraParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
		}
		Java.Lang.Object UserRequestContext {
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			get;
			[Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
			set;
		}
		[Register ("getExtraParameter", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtraParameter_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		string GetExtraParameter (string p0);
		/// <summary>
		/// The JNI signature (Z)V takes a Java boolean.
		/// </summary>
		[Register ("setAdWillAutoPlay", "(Z)V", "GetSetAdWillAutoPlay_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetAdWillAutoPlay (bool p0);
		/// <summary>
		/// The signature (F)V takes a single-precision float, so pass a C# float, not a double.
		/// </summary>
		[Register ("setContentDuration", "(F)V", "GetSetContentDuration_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetContentDuration (float p0);
		[Register ("setContentKeywords", "(Ljava/util/List;)V", "GetSetContentKeywords_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetContentKeywords (System.Collections.Generic.IList<string> p0);
		[Register ("setContentTitle", "(Ljava/lang/String;)V", "GetSetContentTitle_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetContentTitle (string p0);
		[Register ("setExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetExtraParameter (string p0, string p1);
		/// <summary>
		/// Also takes a float, per the (F)V signature.
		/// </summary>
		[Register ("setVastLoadTimeout", "(F)V", "GetSetVastLoadTimeout_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, InteractiveMediaAds")]
		void SetVastLoadTimeout (float p0);
	}

	internal class IAdsRequestInvoker : Java.Lang.Object, IAdsRequest {
		/// <summary>
		/// Class reference shared by all AdsRequest method lookups in this invoker.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdsRequest");

		public IAdsRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public IAdDisplayContainer AdDisplayContainer {
			// The returned local reference passes to the wrapper through TransferLocalRef.
			get { return Java.Lang.Object.GetObject<IAdDisplayContainer> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;")), JniHandleOwnership.TransferLocalRef); }
			// The container crosses to Java as its object handle in a JValue.
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAdDisplayContainer", "(Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;)V"), new JValue (value)); }
		}

		public string AdTagUrl {
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdTagUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
			// NewString builds a Java string from value before it is passed to setAdTagUrl.
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAdTagUrl", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (value))); }
		}

		public string AdsResponse {
			// Read back through GetString, which releases the local reference and yields null for
			// a null Java string.
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdsResponse", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
			// Converted the same way as AdTagUrl before the call.
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAdsResponse", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (value))); }
		}

		public Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider ContentProgressProvider {
			get { return Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getContentProgressProvider", "()Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;")), JniHandleOwnership.TransferLocalRef); }
			// The provider must be a Java-backed object, since only its handle reaches Java.
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setContentProgressProvider", "(Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;)V"), new JValue (value)); }
		}

		public System.Collections.Generic.IDictionary<string, string> ExtraParameters {
			// JavaDictionary wraps the returned Java Map, so each read of the dictionary goes
			// through JNI to that map.
			get { return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getExtraParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef); }
		}

		public Java.Lang.Object UserRequestContext {
			// Any Java.Lang.Object can be stored; AdsManagerLoadedEvent exposes a getter with the
			// same name and type.
			get { return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getUserRequestContext", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef); }
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setUserRequestContext", "(Ljava/lang/Object;)V"), new JValue (value)); }
		}

		public string GetExtraParameter (string p0)
		{
			// Converts p0 to a Java string, calls getExtraParameter, then converts the returned
			// Java string back, giving null if Java returns null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getExtraParameter", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (JNIEnv.NewString (p0))), JniHandleOwnership.TransferLocalRef);
		}

		public void SetAdWillAutoPlay (bool p0)
		{
			// JValue carries the C# bool as a JNI boolean.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAdWillAutoPlay", "(Z)V"), new JValue (p0));
		}

		public void SetContentDuration (float p0)
		{
			// The float goes straight into JValue with no conversion.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setContentDuration", "(F)V"), new JValue (p0));
		}

		public void SetContentKeywords (System.Collections.Generic.IList<string> p0)
		{
			// ToLocalJniHandle converts the C# list into a Java List handle to match the
			// Ljava/util/List; signature.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setContentKeywords", "(Ljava/util/List;)V"), new JValue (JavaList<string>.ToLocalJniHandle (p0)));
		}

		public void SetContentTitle (string p0)
		{
			// NewString converts the title to a Java string first.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setContentTitle", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)));
		}

		public void SetExtraParameter (string p0, string p1)
		{
			// p0 and p1 are each converted to Java strings and passed in that order as the two
			// String arguments.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (JNIEnv.NewString (p0)), new JValue (JNIEnv.NewString (p1)));
		}

		public void SetVastLoadTimeout (float p0)
		{
			// Same float passing as SetContentDuration.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setVastLoadTimeout", "(F)V"), new JValue (p0));
		}
	}
}
