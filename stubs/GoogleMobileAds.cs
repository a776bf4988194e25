// Stands in for the Google Mobile Ads Unity plug-in (namespaces GoogleMobileAds.Api, .Common and .Android).
// An interstitial loads and shows with no network; its events fire on later frames, as the plug-in raises them.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Common
{
	public interface IAdListener
	{
	}

	public interface IGoogleMobileAdsBannerClient
	{
	}

	public interface IGoogleMobileAdsInterstitialClient
	{
	}
}

namespace GoogleMobileAds.Android
{
	public class AndroidBannerClient : IGoogleMobileAdsBannerClient
	{
		public AndroidBannerClient(IAdListener listener)
		{
		}
	}

	public class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		public AndroidInterstitialClient(IAdListener listener)
		{
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		private readonly List<string> testDevices;

		private AdRequest(List<string> testDevices)
		{
			this.testDevices = testDevices;
		}

		internal bool IsTestRequest
		{
			get { return testDevices.Count > 0; }
		}

		public class Builder
		{
			private readonly List<string> testDevices = new List<string>();

			public Builder AddTestDevice(string deviceId)
			{
				testDevices.Add(deviceId);
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest(new List<string>(testDevices));
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class InterstitialAd
	{
		private readonly string adUnitId;
		private bool loaded;
		private bool destroyed;

		public event EventHandler<EventArgs> AdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdOpened;
		public event EventHandler<EventArgs> AdClosing;
		public event EventHandler<EventArgs> AdClosed;
		/// <summary>
		/// This stub never raises AdLeftApplication.
		/// </summary>
		public event EventHandler<EventArgs> AdLeftApplication;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Later(() =>
			{
				if (request == null)
				{
					Raise(AdFailedToLoad, new AdFailedToLoadEventArgs { Message = "Invalid request" });
					return;
				}
				loaded = true;
				Debug.Log("Interstitial " + adUnitId + " loaded" + (request.IsTestRequest ? " (test ad)" : string.Empty));
				Raise(AdLoaded, EventArgs.Empty);
			});
		}

		public bool IsLoaded()
		{
			return loaded && !destroyed;
		}

		/// <summary>
		/// Opens on the next frame; the player closes it on the frame after. A shown ad is used up.
		/// </summary>
		public void Show()
		{
			if (!IsLoaded())
			{
				Debug.Log("Interstitial " + adUnitId + " is not loaded");
				return;
			}
			loaded = false;
			Later(() =>
			{
				Debug.Log("Interstitial " + adUnitId + " shown");
				Raise(AdOpened, EventArgs.Empty);
				Later(() =>
				{
					Raise(AdClosing, EventArgs.Empty);
					Raise(AdClosed, EventArgs.Empty);
				});
			});
		}

		/// <summary>
		/// Unlike the plug-in, which frees the native ad, this stub only sets a flag: IsLoaded
		/// turns false and callbacks still queued are dropped.
		/// </summary>
		public void Destroy()
		{
			destroyed = true;
		}

		private void Later(Action action)
		{
			PluginCallbacks.NextFrame(() =>
			{
				if (!destroyed)
					action();
			});
		}

		private void Raise<T>(EventHandler<T> handler, T args)
		{
			if (handler != null)
				handler(this, args);
		}
	}
}
