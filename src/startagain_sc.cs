using UnityEngine;
using UnityEngine.Advertisements;

public class startagain_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void LoadFirstLevel () {
		
		carcontrol_sc.pnts = 0f ; 
		carcontrol_sc.levelno = 0 ; 
		// Unfreezes time before the ad and the scene reload.
		Time.timeScale = 1.0F;
		if (Advertisement.isReady ())
			Advertisement.Show ();
		
		Application.LoadLevel ("level0") ;
		
	}
}
