using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartAppWrapper.loadAd();
	}
	// Update is called once per frame
	void Update () {
		//Return button
		if (Input.GetKeyUp (KeyCode.Escape)) {
			// When the wrapper reports the back press was not handled by an ad, the app quits.
			if(!StartAppWrapper.onBackPressed(gameObject.name)){
				exit();
			}
		}
	}
	
	/**
   * Exit function. will quit the application.
   */
	void exit() {
		Application.Quit();
	}
}
