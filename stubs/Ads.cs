// Stand-in for the ad service: the interstitial shows no ad and hands on.
using System;

namespace UnityEngine.Advertisements.Android
{
	public class Ads
	{
		public static readonly Ads ads = new Ads();

		public void showAdMobInterstitialOnly(Action closed)
		{
			Debug.Log("interstitial");
			closed();
		}
	}
}
