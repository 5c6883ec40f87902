/*
 * Binds the player package's AdProgressProvider with no members, so it serves only as a type; its
 * invoker wraps a Java implementation's handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player {
	[Register ("com/google/ads/interactivemedia/v3/api/player/AdProgressProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProviderInvoker")]
	public interface IAdProgressProvider : IJavaObject, IDisposable {
	}

	internal class IAdProgressProviderInvoker : Java.Lang.Object, IAdProgressProvider {
		public IAdProgressProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
