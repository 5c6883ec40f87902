/*
 * Binds the Java StreamRequest interface without members; the tests wrap one through
 * IStreamRequestInvoker and pass it to RequestStream.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/StreamRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker")]
	public interface IStreamRequest : IJavaObject, IDisposable {
	}

	internal class IStreamRequestInvoker : Java.Lang.Object, IStreamRequest {
		public IStreamRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
