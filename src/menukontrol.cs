using UnityEngine;

public class menukontrol : MonoBehaviour {	

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void playbutton(){

		Application.LoadLevel ("Levels");

	}

	public void allgames(){

		// The market scheme opens the store app's search for the publisher's games.
		Application.OpenURL("market://search?q=pub:Northwind+Apps");
	}
}
