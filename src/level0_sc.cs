using UnityEngine;

public class level0_sc : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		// Resets the level count and score when the first scene starts.
		carcontrol_sc.levelno = 0 ; 
		carcontrol_sc.pnts = 0 ; 
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
