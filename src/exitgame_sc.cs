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
		
		// Ad is shown only if one is ready, and quitting waits for it to end.
		if (Advertisement.isReady ())
			Advertisement.Show (null, new ShowOptions { resultCallback = result => Application.Quit () });
		else
			Application.Quit ();
		
	}
}
