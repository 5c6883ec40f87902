/*
 * Binds the Java Ad interface, which has no members here; IAdInvoker, named in Register, wraps a
 * Java object's handle as an IAd.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/Ad", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable {
	}

	internal class IAdInvoker : Java.Lang.Object, IAd {
		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
