/*
 * Exposes a Java AdProgressInfo object to C# as five read-only properties. The invoker reads each
 * value from the wrapped Java object on every access, so each read returns the Java object's
 * current value rather than a stored copy. Doubles map to JNI signature ()D and ints to ()I.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	/// <summary>
	/// The invoker named here wraps any Java AdProgressInfo that has no managed implementation.
	/// </summary>
	[Register ("com/google/ads/interactivemedia/v3/api/AdProgressInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker")]
	public interface IAdProgressInfo : IJavaObject, IDisposable {
		double AdBreakDuration {
			[Register ("getAdBreakDuration", "()D", "GetGetAdBreakDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, InteractiveMediaAds")]
			get;
		}
		int AdPosition {
			[Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, InteractiveMediaAds")]
			get;
		}
		double CurrentTime {
			[Register ("getCurrentTime", "()D", "GetGetCurrentTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, InteractiveMediaAds")]
			get;
		}
		double Duration {
			[Register ("getDuration", "()D", "GetGetDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, InteractiveMediaAds")]
			get;
		}
		int TotalAds {
			[Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, InteractiveMediaAds")]
			get;
		}
	}

	internal class IAdProgressInfoInvoker : Java.Lang.Object, IAdProgressInfo {
		/// <summary>
		/// One class reference, looked up once and shared by all invoker instances.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdProgressInfo");

		public IAdProgressInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The signature ()D must match the Java method exactly; GetMethodID finds methods by both
		/// name and signature, so a wrong descriptor makes the lookup fail.
		/// </summary>
		public double AdBreakDuration {
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdBreakDuration", "()D")); }
		}

		public int AdPosition {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAdPosition", "()I")); }
		}

		public double CurrentTime {
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getCurrentTime", "()D")); }
		}

		public double Duration {
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getDuration", "()D")); }
		}

		public int TotalAds {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTotalAds", "()I")); }
		}
	}
}
