/*
 * Binds the Java BaseDisplayContainer, which holds the Android view group used for ads and a
 * collection of companion ad slots. Both properties can be read and written. The view group
 * crosses JNI as an object handle, and the slot collection is converted between a C# collection
 * and a Java Collection on each get and set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// Java objects implementing BaseDisplayContainer without a managed peer are wrapped in
	/// IBaseDisplayContainerInvoker.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker")]
	public interface IBaseDisplayContainer : IJavaObject, IDisposable {
		Android.Views.ViewGroup AdContainer {
			[Register ("getAdContainer", "()Landroid/view/ViewGroup;", "GetGetAdContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			get;
			[Register ("setAdContainer", "(Landroid/view/ViewGroup;)V", "GetSetAdContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			set;
		}
		/// <summary>
		/// Typed as a collection of ICompanionAdSlot; elements are wrapped on access.
		/// </summary>
		System.Collections.Generic.ICollection<ICompanionAdSlot> CompanionSlots {
			[Register ("getCompanionSlots", "()Ljava/util/Collection;", "GetGetCompanionSlotsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			get;
			[Register ("setCompanionSlots", "(Ljava/util/Collection;)V", "GetSetCompanionSlots_Ljava_util_Collection_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, InteractiveMediaAds")]
			set;
		}
	}

	internal class IBaseDisplayContainerInvoker : Java.Lang.Object, IBaseDisplayContainer {
		/// <summary>
		/// Class reference used for both property lookups below.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer");

		public IBaseDisplayContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Android.Views.ViewGroup AdContainer {
			// GetObject returns the managed ViewGroup for the Java view, creating a wrapper if
			// none exists.
			get { return Java.Lang.Object.GetObject<Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdContainer", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef); }
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setAdContainer", "(Landroid/view/ViewGroup;)V"), new JValue (value)); }
		}

		public System.Collections.Generic.ICollection<ICompanionAdSlot> CompanionSlots {
			// JavaCollection wraps the Java Collection that is returned and takes over its local
			// reference.
			get { return JavaCollection<ICompanionAdSlot>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCompanionSlots", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef); }
			// ToLocalJniHandle converts the C# collection to a Java Collection handle before
			// setCompanionSlots is called.
			set { JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setCompanionSlots", "(Ljava/util/Collection;)V"), new JValue (JavaCollection<ICompanionAdSlot>.ToLocalJniHandle (value))); }
		}
	}
}
