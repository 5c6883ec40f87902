// Stand-in for the Java ads SDK: one plain class per Java type that the bindings reach, with the Java
// method names; no network and no ads. The host sets and reads state through plain properties.
using System.Collections;
using Android.Runtime;

namespace Sdk {
	public class Ad { }
	public class AdEvent { }
	public class AdErrorEvent { }
	public class StreamManager { }
	public class StreamRequest { }
	public class AdsRenderingSettings { }
	public class ImaSdkSettings { }

	public class AdPodInfo {
		public int AdPosition { get; set; }
		public bool IsBumper { get; set; }
		public double MaxDuration { get; set; }
		public int PodIndex { get; set; }
		public double TimeOffset { get; set; }
		public int TotalAds { get; set; }
	}

	public class AdProgressInfo {
		public double AdBreakDuration { get; set; }
		public int AdPosition { get; set; }
		public double CurrentTime { get; set; }
		public double Duration { get; set; }
		public int TotalAds { get; set; }
	}

	public class AdsRequest {
		public AdDisplayContainer AdDisplayContainer { get; set; }
		public string AdTagUrl { get; set; }
		public string AdsResponse { get; set; }
		public object ContentProgressProvider { get; set; }
		public Dictionary<string, string> ExtraParameters { get; } = new ();
		public object UserRequestContext { get; set; }
		public bool AdWillAutoPlay { get; set; }
		public float ContentDuration { get; set; }
		public IList ContentKeywords { get; set; }
		public string ContentTitle { get; set; }
		public float VastLoadTimeout { get; set; }

		public string getExtraParameter (string key) => ExtraParameters.GetValueOrDefault (key);
		public void setExtraParameter (string key, string value) => ExtraParameters [key] = value;
	}

	public class AdsManagerLoadedEvent {
		public AdsManager AdsManager { get; set; }
		public StreamManager StreamManager { get; set; }
		public object UserRequestContext { get; set; }
	}

	public class AdsLoader {
		readonly List<object> loadedListeners = new (), errorListeners = new ();
		int streams;

		public ImaSdkSettings Settings { get; } = new ();
		public bool ContentCompleted { get; private set; }

		public void addAdsLoadedListener (object listener) => loadedListeners.Add (listener);
		public void removeAdsLoadedListener (object listener) => loadedListeners.Remove (listener);
		public void addAdErrorListener (object listener) => errorListeners.Add (listener);
		public void removeAdErrorListener (object listener) => errorListeners.Remove (listener);
		public void contentComplete () => ContentCompleted = true;

		/// <summary>
		/// Answers at once on the calling thread: an error event when neither a tag URL nor an ads
		/// response is set, else a loaded event with a new manager; the IMA SDK instead fetches and
		/// parses ads and answers later through the same listeners.
		/// </summary>
		public void requestAds (AdsRequest request)
		{
			if (string.IsNullOrEmpty (request.AdTagUrl) && string.IsNullOrEmpty (request.AdsResponse))
				errorListeners.ToList ().ForEach (l => JNIEnv.CallListener (l, "onAdError", new AdErrorEvent ()));
			else
				Loaded (new AdsManagerLoadedEvent { AdsManager = new AdsManager (), UserRequestContext = request.UserRequestContext });
		}

		public string requestStream (StreamRequest request)
		{
			Loaded (new AdsManagerLoadedEvent { StreamManager = new StreamManager () });
			return "stream-" + ++streams;
		}

		void Loaded (AdsManagerLoadedEvent e) => loadedListeners.ToList ().ForEach (l => JNIEnv.CallListener (l, "onAdsManagerLoaded", e));
	}

	public class AdsManager {
		readonly List<object> eventListeners = new (), errorListeners = new ();

		public List<string> Calls { get; } = new ();
		public List<Java.Lang.Float> AdCuePoints { get; } = new ();
		public Ad CurrentAd { get; private set; }
		public bool IsCustomPlaybackUsed { get; set; }
		public AdsRenderingSettings RenderingSettings { get; private set; }

		public void addAdEventListener (object listener) => eventListeners.Add (listener);
		public void removeAdEventListener (object listener) => eventListeners.Remove (listener);
		public void addAdErrorListener (object listener) => errorListeners.Add (listener);
		public void removeAdErrorListener (object listener) => errorListeners.Remove (listener);

		public void init () => Play ("init");
		public void init (AdsRenderingSettings settings) { RenderingSettings = settings; Play ("init"); }
		public void start () { CurrentAd = new Ad (); Play ("start"); }
		public void pause () => Play ("pause");
		public void resume () => Play ("resume");
		public void skip () { CurrentAd = null; Play ("skip"); }
		public void clicked () => Play ("clicked");
		public void discardAdBreak () { CurrentAd = null; Play ("discardAdBreak"); }
		public void requestNextAdBreak () => Play ("requestNextAdBreak");
		public void destroy () { CurrentAd = null; Play ("destroy"); }

		/// <summary>
		/// Each manager call here only records its name and sends one plain ad event to each
		/// listener, with no playback; the IMA manager sends typed events as ads load and play.
		/// </summary>
		void Play (string call)
		{
			Calls.Add (call);
			eventListeners.ToList ().ForEach (l => JNIEnv.CallListener (l, "onAdEvent", new AdEvent ()));
		}
	}

	public class AdDisplayContainer {
		public Android.Views.ViewGroup AdContainer { get; set; }
		public IList CompanionSlots { get; set; }
	}

	public class CompanionAdSlot {
		readonly List<object> clickListeners = new ();

		public Android.Views.ViewGroup Container { get; set; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public bool IsFilled { get; set; }

		public void setSize (int width, int height) => (Width, Height) = (width, height);
		public void addClickListener (object listener) => clickListeners.Add (listener);
		public void removeClickListener (object listener) => clickListeners.Remove (listener);
		public void Click () => clickListeners.ToList ().ForEach (l => JNIEnv.CallListener (l, "onCompanionAdClick"));
	}
}
