/*
 * Binds the Java AdDisplayContainer with no members of its own; its invoker extends the base
 * container's invoker, so members used in the tests, such as AdContainer and CompanionSlots, come
 * from IBaseDisplayContainer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[Register ("com/google/ads/interactivemedia/v3/api/AdDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainerInvoker")]
	public interface IAdDisplayContainer : IBaseDisplayContainer, IJavaObject, IDisposable {
	}

	internal class IAdDisplayContainerInvoker : IBaseDisplayContainerInvoker, IAdDisplayContainer {
		public IAdDisplayContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
