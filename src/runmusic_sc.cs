/*
 * Plays the second AudioSource whenever gas mode is on and that source is silent; releasing the
 * pedal does not stop it.
 */
using UnityEngine;

public class runmusic_sc : MonoBehaviour {
	
	public AudioClip runmus;
	private AudioSource[] source ; 
	private AudioSource runsound ; 
	
	void Start () {
		source = GetComponents<AudioSource> ();
		runsound = source [1] ; 
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if ( carcontrol_sc.mc == 1 && runsound.isPlaying == false ) {
			
			runsound.Play ();
			
		}
		
		
		
	}
}
