using UnityEngine;
using UnityEngine.Advertisements;

public class exitgame_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ExitGame () {
		
		// Ad is shown only if one is ready; quitting follows at once either way.
		if (Advertisement.isReady ())
			Advertisement.Show ();
		
		Application.Quit ();
		
	}
}
