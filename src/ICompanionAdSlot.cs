/*
 * Binds the Java CompanionAdSlot, which holds a view container, a size, a filled flag and click
 * listeners. Width and Height are read-only properties, and both are set together through SetSize.
 * Every member forwards to the Java object through JNI, using the method ID resolved for the call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Java objects implementing CompanionAdSlot without a managed peer are wrapped in
	/// ICompanionAdSlotInvoker.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker")]
	public interface ICompanionAdSlot : IJavaObject, IDisposable {
		Android.Views.ViewGroup Container {
			[Register ("getContainer", "()Landroid/view/ViewGroup;", "GetGetContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
			get;
			[Register ("setContainer", "(Landroid/view/ViewGroup;)V", "GetSetContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// Read-only here; change it through SetSize.
		/// </summary>
		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
			get;
		}
		bool IsFilled {
			[Register ("isFilled", "()Z", "GetIsFilledHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
			get;
		}
		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
			get;
		}
		[Register ("addClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetAddClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
		void AddClickListener (ICompanionAdSlotClickListener p0);
		[Register ("removeClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetRemoveClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
		void RemoveClickListener (ICompanionAdSlotClickListener p0);
		/// <summary>
		/// The signature (II)V takes two ints.
		/// </summary>
		[Register ("setSize", "(II)V", "GetSetSize_IIHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, InteractiveMediaAds")]
		void SetSize (int p0, int p1);
	}

	internal class ICompanionAdSlotInvoker : Java.Lang.Object, ICompanionAdSlot {
		/// <summary>
		/// Class reference used for every lookup in this invoker.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot");

		public ICompanionAdSlotInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Android.Views.ViewGroup Container {
			// The getter wraps the returned view and takes over its local reference; the setter
			// passes the view's handle.
			get { return Java.Lang.Object.GetObject<Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getContainer", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef); }
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setContainer", "(Landroid/view/ViewGroup;)V"), new JValue (value)); }
		}

		public int Height {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getHeight", "()I")); }
		}

		public bool IsFilled {
			// Read from Java on each access.
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "isFilled", "()Z")); }
		}

		public int Width {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getWidth", "()I")); }
		}

		public void AddClickListener (ICompanionAdSlotClickListener p0)
		{
			// The listener crosses as its Java handle, so removal needs the same instance.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "addClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V"), new JValue (p0));
		}

		public void RemoveClickListener (ICompanionAdSlotClickListener p0)
		{
			// Uses the same nested-class signature as AddClickListener.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "removeClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V"), new JValue (p0));
		}

		public void SetSize (int p0, int p1)
		{
			// p0 and p1 are passed in that order as the first and second int arguments of setSize.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setSize", "(II)V"), new JValue (p0), new JValue (p1));
		}
	}
}
