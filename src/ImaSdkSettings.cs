/*
 * Binds ImaSdkSettings as a class, so no invoker is needed; the protected constructor wraps an
 * existing Java object's handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/ImaSdkSettings")]
	public class ImaSdkSettings : Java.Lang.Object {
		protected ImaSdkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
