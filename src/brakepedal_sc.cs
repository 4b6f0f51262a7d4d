using UnityEngine;
using UnityEngine.UI ;
using UnityEngine.EventSystems;




public	class brakepedal_sc: MonoBehaviour , IPointerDownHandler , IPointerUpHandler {

	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	 /// <summary>
	 /// Holding this pedal brakes the wheel driven by motor tp.
	 /// </summary>
	 public void OnPointerDown ( PointerEventData data ) {

		carcontrol_sc.mc = 2;

	}
	public void OnPointerUp ( PointerEventData data ) {

		// Releasing sets rolling, which frees both wheel motors.
		carcontrol_sc.mc = 3;

	}


}
