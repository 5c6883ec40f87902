/*
 * Binds the Java CompanionAdSlot.ClickListener callback. When Java calls onCompanionAdClick on a
 * C# listener, the connector delegate routes to n_OnCompanionAdClick, which finds the managed
 * object and calls its method. When the listener is a Java object, the invoker forwards the call
 * to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker")]
	public interface ICompanionAdSlotClickListener : IJavaObject, IDisposable {
		[Register ("onCompanionAdClick", "()V", "GetOnCompanionAdClickHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker, InteractiveMediaAds")]
		void OnCompanionAdClick ();
	}

	internal class ICompanionAdSlotClickListenerInvoker : Java.Lang.Object, ICompanionAdSlotClickListener {
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener");

		public ICompanionAdSlotClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The runtime uses this connector to register the native callback; its name must match the
		/// Register attribute on OnCompanionAdClick.
		/// </summary>
		static Delegate GetOnCompanionAdClickHandler ()
		{
			return JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompanionAdClick);
		}

		static void n_OnCompanionAdClick (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI frame's reference to this listener unreleased, because
			// the wrapper does not own it.
			Java.Lang.Object.GetObject<ICompanionAdSlotClickListener> (native__this, JniHandleOwnership.DoNotTransfer).OnCompanionAdClick ();
		}

		public void OnCompanionAdClick ()
		{
			// Used only when the wrapped listener is a Java object.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onCompanionAdClick", "()V"));
		}
	}
}
