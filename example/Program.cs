/*
 * Runs the ads loader end to end as a console demo: the Sdk loader and requests are wrapped as
 * binding interfaces, one Listener takes load, error and ad events, and each callback prints a
 * line.
 */
using System;
using Android.Runtime;
using Com.Google.Ads.Interactivemedia.V3.Api;

// Plays the host: the stand-in SDK's loader and requests go to C# as handles.
static T Wrap<T> (object host) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (JNIEnv.ToLocalJniHandle (host), JniHandleOwnership.TransferLocalRef);

var loader = Wrap<IAdsLoader> (new Sdk.AdsLoader ());
var listener = new Listener ();
loader.AddAdsLoadedListener (listener);
loader.AddAdErrorListener (listener);
// This request has neither a tag URL nor an ads response, so the loader reports an error and "ad
// error heard" prints.
loader.RequestAds (Wrap<IAdsRequest> (new Sdk.AdsRequest ()));
var request = Wrap<IAdsRequest> (new Sdk.AdsRequest ());
request.AdTagUrl = args.Length > 0 ? args [0] : "https://example.com/ads";
loader.RequestAds (request);

class Listener : Java.Lang.Object, IAdsLoaderAdsLoadedListener, IAdErrorEventAdErrorListener, IAdEventAdEventListener {
	public void OnAdError (IAdErrorEvent p0) => Console.WriteLine ("ad error heard");

	public void OnAdsManagerLoaded (IAdsManagerLoadedEvent p0)
	{
		var manager = p0.AdsManager;
		Console.WriteLine ("ads manager loaded");
		manager.AddAdEventListener (this);
		// Each call raises an ad event to this listener, so every name is followed by "ad event
		// heard".
		foreach (var (name, call) in new (string, Action) [] { ("Init", manager.Init), ("Start", manager.Start), ("Pause", manager.Pause), ("Resume", manager.Resume) }) {
			Console.Write (name + ": ");
			call ();
		}
	}

	public void OnAdEvent (IAdEvent p0) => Console.WriteLine ("ad event heard");
}
