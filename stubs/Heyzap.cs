// Stand-in for the Heyzap ad SDK, not its code: written from what HeyZapTest and ColliWithEnemy
// call. No ad network is reached; the display listener hears what a shown ad would report.
using System;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 1;

	public delegate void AdDisplayListener (string state, string tag);

	internal static bool started;
	internal static AdDisplayListener listener;

	public static void start (string publisherId, int flags)
	{
		started = true;
		Console.WriteLine ("[ads] HeyzapAds started for publisher " + publisherId);
	}

	public static void setDisplayListener (AdDisplayListener displayListener)
	{
		listener = displayListener;
	}
}

public static class HZInterstitialAd
{
	/// <summary>
	/// Tells the listener "show", then "hide", once the SDK has started, and "failed" before.
	/// </summary>
	public static void show (string tag)
	{
		if (HeyzapAds.listener == null)
			return;
		if (!HeyzapAds.started) {
			HeyzapAds.listener ("failed", tag);
			return;
		}
		HeyzapAds.listener ("show", tag);
		HeyzapAds.listener ("hide", tag);
	}
}
