/*
 * Acts on the first collision only: it pauses time and raises levelno. Below 5 it adds the car's x
 * to pnts and loads the scene with that index; otherwise it shows the end buttons.
 */
using UnityEngine;

public class maaliintulo_sc : MonoBehaviour {

	public GameObject auto ; 
	public carcontrol_sc cc ; 
	public buttonenabling_sc os ;
	private bool eka ;
	void Start () {
	
		eka = false ; 
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnCollisionEnter2D (Collision2D col) {

		if (!eka) {

			eka = true ; 

			Time.timeScale = 0f;

			carcontrol_sc.levelno ++ ; 

			if ( carcontrol_sc.levelno < 5 ) {
				
				carcontrol_sc.pnts += auto.transform.position.x ; 
				
				Application.LoadLevel (carcontrol_sc.levelno );
				
			} else { 
				
				Time.timeScale = 0.0F;
				os.ShowButtons ();
				
			}
		}
	}
}
