/*
 * Initializes AdMob when the scene starts and, if the loaded scene is sahne1 to sahne4, requests
 * an interstitial and starts a coroutine that polls until it is ready and then shows it.
 */
using UnityEngine;
using System.Collections;

public class admobReklam : MonoBehaviour {
	void Start () {
		AdMob.init("YOUR_PUBLISHER_ID","YOUR_PUBLISHER_ID");
		// Only one of these four name checks can match, because the loaded level has a single
		// name.
		if(Application.loadedLevelName == "sahne1"){
			AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID","YOUR_INTERSTITIAL_AD_UNIT_ID");
			StartCoroutine(ReklamGetir());
			Debug.Log ("sahne1reklam");
		}
		AdMob.init("YOUR_PUBLISHER_ID","YOUR_PUBLISHER_ID");
		if(Application.loadedLevelName == "sahne2"){
			AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID","YOUR_INTERSTITIAL_AD_UNIT_ID");
			StartCoroutine(ReklamGetir());
			Debug.Log ("sahne2reklam");
		}
		AdMob.init("YOUR_PUBLISHER_ID","YOUR_PUBLISHER_ID");
		if(Application.loadedLevelName == "sahne3"){
			AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID","YOUR_INTERSTITIAL_AD_UNIT_ID");
			StartCoroutine(ReklamGetir());
			Debug.Log ("sahne3reklam");
		}
		AdMob.init("YOUR_PUBLISHER_ID","YOUR_PUBLISHER_ID");
		if(Application.loadedLevelName == "sahne4"){
			AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID","YOUR_INTERSTITIAL_AD_UNIT_ID");
			StartCoroutine(ReklamGetir());
			Debug.Log ("sahne4reklam");
		}
		AdMob.init("YOUR_PUBLISHER_ID","YOUR_PUBLISHER_ID");
	
	}
	
	/// <summary>
	/// The wait flag turns false only once isInterstitalReady returns true, so the ad is shown only
	/// after the loop sees it ready.
	/// </summary>
	IEnumerator ReklamGetir (){
		bool wait = true;

		AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID",string.Empty);

		while(wait) {
			wait = !AdMob.isInterstitalReady();
			// This delay runs even on the pass that found the ad ready, so it is displayed up to
			// two seconds later.
			yield return new WaitForSeconds(2f);
		}
		if( !wait ) {
			AdMob.displayInterstital();
		}

	}
}
