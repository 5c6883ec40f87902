/*
 * Binds the Java AdsManager, adding playback control and ad cue points to the members it inherits
 * from IBaseManager. The invoker derives from IBaseManagerInvoker, so the listener, init and
 * destroy calls come from the base class, while the methods here resolve against the AdsManager
 * class. Each control method is a no-argument void call forwarded through JNI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdsManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker")]
	public interface IAdsManager : IBaseManager, Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider, IJavaObject, IDisposable {
		/// <summary>
		/// Cue points arrive as boxed Java.Lang.Float values, not C# floats.
		/// </summary>
		System.Collections.Generic.IList<Java.Lang.Float> AdCuePoints {
			[Register ("getAdCuePoints", "()Ljava/util/List;", "GetGetAdCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
			get;
		}
		[Register ("clicked", "()V", "GetClickedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void Clicked ();
		[Register ("discardAdBreak", "()V", "GetDiscardAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void DiscardAdBreak ();
		[Register ("pause", "()V", "GetPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void Pause ();
		[Register ("requestNextAdBreak", "()V", "GetRequestNextAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void RequestNextAdBreak ();
		[Register ("resume", "()V", "GetResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void Resume ();
		[Register ("skip", "()V", "GetSkipHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void Skip ();
		[Register ("start", "()V", "GetStartHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, InteractiveMediaAds")]
		void Start ();
	}

	/// <summary>
	/// This class_ref is separate from the private one in IBaseManagerInvoker; methods declared
	/// here resolve against AdsManager, and inherited ones resolve against BaseManager.
	/// </summary>
	internal class IAdsManagerInvoker : IBaseManagerInvoker, IAdsManager {
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdsManager");

		public IAdsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public System.Collections.Generic.IList<Java.Lang.Float> AdCuePoints {
			// FromJniHandle wraps the returned Java list and takes ownership of the local
			// reference, so reading an element goes through JNI each time; call FloatValue() on an
			// element to get its number.
			get { return JavaList<Java.Lang.Float>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdCuePoints", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef); }
		}

		public void Clicked ()
		{
			// Takes no arguments; it only forwards the call to Java.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "clicked", "()V"));
		}

		public void DiscardAdBreak ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "discardAdBreak", "()V"));
		}

		public void Pause ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "pause", "()V"));
		}

		public void RequestNextAdBreak ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "requestNextAdBreak", "()V"));
		}

		public void Resume ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "resume", "()V"));
		}

		public void Skip ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "skip", "()V"));
		}

		public void Start ()
		{
			// Like the other control calls, it sends no arguments and returns nothing to C#.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "start", "()V"));
		}
	}
}
