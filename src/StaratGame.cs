using UnityEngine;

public class StaratGame : MonoBehaviour {

	/// <summary>
	/// newGame must name a scene included in the build.
	/// </summary>
	public void StartGame1 (string newGame){
		Application.LoadLevel (newGame);}
	
	// Update is called once per frame
	void Update () {
		// On Android the back button arrives as Escape, so back quits the app.
		if (Input.GetKeyDown (KeyCode.Escape)) {
		
			Application.Quit();
		}
		
	}
}
