/*
 * Exposes a Java AdPodInfo object to C# as six read-only properties. The interface maps each
 * property to a Java getter and its JNI signature through Register attributes. The invoker class
 * wraps a Java handle and forwards each getter through JNI. All values come back as primitive
 * ints, booleans or doubles, so these calls create no Java object references that would need
 * releasing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// The third Register argument names the invoker type, which the runtime uses to wrap Java
	/// objects that implement AdPodInfo but have no managed class of their own.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdPodInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker")]
	public interface IAdPodInfo : IJavaObject, IDisposable {
		int AdPosition {
			[Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
		bool IsBumper {
			[Register ("isBumper", "()Z", "GetIsBumperHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
		double MaxDuration {
			[Register ("getMaxDuration", "()D", "GetGetMaxDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
		int PodIndex {
			[Register ("getPodIndex", "()I", "GetGetPodIndexHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
		double TimeOffset {
			[Register ("getTimeOffset", "()D", "GetGetTimeOffsetHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
		int TotalAds {
			[Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, InteractiveMediaAds")]
			get;
		}
	}

	internal class IAdPodInfoInvoker : Java.Lang.Object, IAdPodInfo {
		/// <summary>
		/// Resolved once, when the type is first used, and shared by every instance; each getter
		/// below still looks up its method ID on every call.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdPodInfo");

		/// <summary>
		/// The constructor passes handle and transfer straight to Java.Lang.Object, and transfer
		/// decides whether this wrapper takes over the Java reference or only borrows it.
		/// </summary>
		public IAdPodInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int AdPosition {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdPosition", "()I")); }
		}

		public bool IsBumper {
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "isBumper", "()Z")); }
		}

		public double MaxDuration {
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getMaxDuration", "()D")); }
		}

		public int PodIndex {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPodIndex", "()I")); }
		}

		public double TimeOffset {
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTimeOffset", "()D")); }
		}

		public int TotalAds {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTotalAds", "()I")); }
		}
	}
}
