/*
 * Binds StreamManager as a member-less interface; its invoker wraps the handle of a stream
 * manager, such as one a loaded event carries.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/StreamManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker")]
	public interface IStreamManager : IJavaObject, IDisposable {
	}

	internal class IStreamManagerInvoker : Java.Lang.Object, IStreamManager {
		public IStreamManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
