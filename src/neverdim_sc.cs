using UnityEngine;

public class neverdim_sc : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		
		// Keeps the screen from dimming while playing without touch input.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
