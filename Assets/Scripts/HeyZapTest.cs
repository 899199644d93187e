/*
 * Starts the Heyzap ads SDK on wake, registers a listener that logs every ad state it reports, and
 * each frame logs a line for every touch that ends.
 */
using UnityEngine;

public class HeyZapTest : MonoBehaviour {

void Awake()
{
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

    HeyzapAds.setDisplayListener((adState, adTag) => {
        System.Console.WriteLine(adState);
        // Each known state adds a second, readable line after the raw one, while an unknown state
        // logs only the raw string.
        if (adState == "show")
            System.Console.WriteLine("Ad shown");
        if (adState == "hide")
            System.Console.WriteLine("Ad hidden");
        if (adState == "click")
            System.Console.WriteLine("Ad clicked");
        if (adState == "failed")
            System.Console.WriteLine("Ad failed to show");
        if (adState == "available")
            System.Console.WriteLine("Ad available");
        if (adState == "fetch_failed")
            System.Console.WriteLine("Ad fetch failed");
    });
}
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update () {
		foreach (Touch touch in Input.touches)
    {
        if (touch.phase == TouchPhase.Ended)
        {

            System.Console.WriteLine("Show ad called");
        }
    }
}
}
