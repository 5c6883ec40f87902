/*
 * Binds the Java ContentProgressProvider with no members; a C# class may implement it, as the
 * tests' ProgressProvider does, while the invoker wraps a Java implementation's handle instead.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player {
	[Register ("com/google/ads/interactivemedia/v3/api/player/ContentProgressProvider", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProviderInvoker")]
	public interface IContentProgressProvider : IJavaObject, IDisposable {
	}

	internal class IContentProgressProviderInvoker : Java.Lang.Object, IContentProgressProvider {
		public IContentProgressProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
