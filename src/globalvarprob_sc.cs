using UnityEngine;

public class globalvarprob_sc : MonoBehaviour {

	public int mccopy ; 
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Copies the static each frame into a field shown in the Inspector.
		mccopy = carcontrol_sc.mc ; 
		
	}
}
