/*
 * Checks the bindings end to end against the Sdk classes: each test builds a host object, wraps it
 * as a binding interface, drives it through C#, then asserts on both the host state and the values
 * read back. The nested Listener implements every callback interface and logs what it hears, so
 * tests can check the count and order of callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Sdk;
using Xunit;

// The tests play the host: they make the stand-in SDK's objects and hand them to C# as handles.
public class BindingTests {
	/// <summary>
	/// Every callback appends to Heard in arrival order; the companion click has no event object,
	/// so it logs the string "click".
	/// </summary>
	class Listener : Java.Lang.Object, IAdsLoaderAdsLoadedListener, IAdErrorEventAdErrorListener, IAdEventAdEventListener, ICompanionAdSlotClickListener {
		public readonly List<object> Heard = new ();
		public void OnAdsManagerLoaded (IAdsManagerLoadedEvent p0) => Heard.Add (p0);
		public void OnAdError (IAdErrorEvent p0) => Heard.Add (p0);
		public void OnAdEvent (IAdEvent p0) => Heard.Add (p0);
		public void OnCompanionAdClick () => Heard.Add ("click");
	}

	class ProgressProvider : Java.Lang.Object, Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider {
	}

	/// <summary>
	/// Gives the host object a handle and wraps it as T; since the Sdk classes don't implement T,
	/// GetObject builds T's invoker around that handle.
	/// </summary>
	static T Wrap<T> (object host) where T : class, IJavaObject
	{
		return Java.Lang.Object.GetObject<T> (JNIEnv.ToLocalJniHandle (host), JniHandleOwnership.TransferLocalRef);
	}

	[Fact]
	public void ReadsPodAndProgressInfo ()
	{
		// Every number differs from the others, so a getter reading the wrong property fails the
		// tuple comparison.
		var pod = Wrap<IAdPodInfo> (new AdPodInfo { AdPosition = 2, IsBumper = true, MaxDuration = 30.5, PodIndex = 3, TimeOffset = 60.25, TotalAds = 4 });
		Assert.Equal ((2, true, 30.5, 3, 60.25, 4), (pod.AdPosition, pod.IsBumper, pod.MaxDuration, pod.PodIndex, pod.TimeOffset, pod.TotalAds));
		var progress = Wrap<IAdProgressInfo> (new AdProgressInfo { AdBreakDuration = 45.5, AdPosition = 1, CurrentTime = 12.75, Duration = 15.5, TotalAds = 5 });
		Assert.Equal ((45.5, 1, 12.75, 15.5, 5), (progress.AdBreakDuration, progress.AdPosition, progress.CurrentTime, progress.Duration, progress.TotalAds));
	}

	[Fact]
	public void BuildsAnAdsRequest ()
	{
		var host = new AdsRequest ();
		var request = Wrap<IAdsRequest> (host);
		var container = new AdDisplayContainer ();
		// The provider and context are C# objects, so the asserts below require reading them back
		// to give these same instances, not new wrappers.
		var provider = new ProgressProvider ();
		var context = new Java.Lang.Object ();
		request.AdDisplayContainer = Wrap<IAdDisplayContainer> (container);
		request.AdTagUrl = "tag";
		request.AdsResponse = "<VAST/>";
		request.ContentProgressProvider = provider;
		request.UserRequestContext = context;
		request.SetExtraParameter ("a", "1");
		request.SetExtraParameter ("b", "2");
		request.SetAdWillAutoPlay (true);
		request.SetContentDuration (12.5f);
		request.SetContentKeywords (new List<string> { "news", "sport" });
		request.SetContentTitle ("title");
		request.SetVastLoadTimeout (8000f);

		Assert.Same (container, host.AdDisplayContainer);
		// Reading the container back must give a wrapper on the handle the host container already
		// has.
		Assert.Equal (JNIEnv.ToLocalJniHandle (container), request.AdDisplayContainer.Handle);
		Assert.Equal (("tag", "<VAST/>"), (request.AdTagUrl, request.AdsResponse));
		Assert.Same (provider, request.ContentProgressProvider);
		Assert.Same (context, request.UserRequestContext);
		Assert.Equal ("2", request.GetExtraParameter ("b"));
		Assert.Equal (new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" }, request.ExtraParameters);
		Assert.Equal ((true, 12.5f, "title", 8000f), (host.AdWillAutoPlay, host.ContentDuration, host.ContentTitle, host.VastLoadTimeout));
		Assert.Equal (new object [] { "news", "sport" }, host.ContentKeywords);
	}

	[Fact]
	public void RequestsAdsAndStreams ()
	{
		var host = new AdsLoader ();
		var loader = Wrap<IAdsLoader> (host);
		var listener = new Listener ();
		loader.AddAdsLoadedListener (listener);
		loader.AddAdErrorListener (listener);

		// The empty request has neither a tag URL nor a response, so only the error listener is
		// called, once.
		loader.RequestAds (Wrap<IAdsRequest> (new AdsRequest ()));
		Assert.IsAssignableFrom<IAdErrorEvent> (Assert.Single (listener.Heard));

		var context = new Java.Lang.Object ();
		loader.RequestAds (Wrap<IAdsRequest> (new AdsRequest { AdTagUrl = "tag", UserRequestContext = context }));
		var loaded = Assert.IsAssignableFrom<IAdsManagerLoadedEvent> (listener.Heard [1]);
		Assert.NotNull (loaded.AdsManager);
		Assert.Same (context, loaded.UserRequestContext);

		// On a fresh loader this returns "stream-1" and also raises a loaded event carrying a
		// StreamManager but no AdsManager.
		Assert.False (string.IsNullOrEmpty (loader.RequestStream (Wrap<IStreamRequest> (new StreamRequest ()))));
		Assert.NotNull (Assert.IsAssignableFrom<IAdsManagerLoadedEvent> (listener.Heard [2]).StreamManager);

		loader.RemoveAdsLoadedListener (listener);
		loader.RemoveAdErrorListener (listener);
		// With both listeners removed, neither the failing empty request nor the one with a
		// response adds to Heard, which stays at three.
		loader.RequestAds (Wrap<IAdsRequest> (new AdsRequest ()));
		loader.RequestAds (Wrap<IAdsRequest> (new AdsRequest { AdsResponse = "<VAST/>" }));
		Assert.Equal (3, listener.Heard.Count);

		Assert.NotNull (loader.Settings);
		loader.ContentComplete ();
		Assert.True (host.ContentCompleted);
	}

	[Fact]
	public void DrivesTheAdsManager ()
	{
		var host = new AdsManager ();
		// Cue points are kept as Float objects in the host and read back through FloatValue at the
		// end.
		host.AdCuePoints.AddRange (new [] { new Java.Lang.Float (0f), new Java.Lang.Float (30.5f) });
		var manager = Wrap<IAdsManager> (host);
		var listener = new Listener ();
		manager.AddAdEventListener (listener);
		var settings = new AdsRenderingSettings ();

		manager.Init (Wrap<IAdsRenderingSettings> (settings));
		manager.Start ();
		Assert.NotNull (manager.CurrentAd);
		manager.Pause ();
		manager.Skip ();
		Assert.Null (manager.CurrentAd);
		Assert.Same (settings, host.RenderingSettings);
		Assert.Equal (new [] { "init", "start", "pause", "skip" }, host.Calls);
		Assert.Equal (4, listener.Heard.Count);
		Assert.All (listener.Heard, e => Assert.IsAssignableFrom<IAdEvent> (e));

		manager.RemoveAdEventListener (listener);
		// Resume still records the call on the host, but the removed listener hears nothing, so
		// the count stays four.
		manager.Resume ();
		Assert.Equal (4, listener.Heard.Count);
		Assert.Equal (new [] { 0f, 30.5f }, manager.AdCuePoints.Select (f => f.FloatValue ()));
	}

	[Fact]
	public void SetsUpContainerAndCompanionSlots ()
	{
		var host = new CompanionAdSlot ();
		var slot = Wrap<ICompanionAdSlot> (host);
		var container = Wrap<IAdDisplayContainer> (new AdDisplayContainer ());
		var view = new ViewGroup ();
		slot.SetSize (300, 250);
		Assert.Equal ((300, 250), (slot.Width, slot.Height));
		slot.Container = view;
		container.AdContainer = view;
		Assert.Same (view, slot.Container);
		Assert.Same (view, container.AdContainer);

		// The slot list is set and then read back; the single slot read must still reach the same
		// host slot, so its Width is 300.
		container.CompanionSlots = new List<ICompanionAdSlot> { slot };
		var slots = container.CompanionSlots;
		Assert.Equal (300, Assert.Single (slots).Width);
		Assert.False (slot.IsFilled);
		// IsFilled is changed on the host directly and the wrapper sees it, so the wrapper keeps
		// no copy of its own.
		host.IsFilled = true;
		Assert.True (slot.IsFilled);

		var listener = new Listener ();
		slot.AddClickListener (listener);
		// Click calls each registered listener; after removal the second click reaches no one, so
		// Heard has one entry.
		host.Click ();
		slot.RemoveClickListener (listener);
		host.Click ();
		Assert.Equal (new object [] { "click" }, listener.Heard);
	}
}
