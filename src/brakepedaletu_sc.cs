using UnityEngine;
using UnityEngine.UI ;
using UnityEngine.EventSystems;




public	class brakepedaletu_sc: MonoBehaviour , IPointerDownHandler , IPointerUpHandler {

	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Holding this pedal brakes the ep wheel through Braking_etu.
	/// </summary>
	public void OnPointerDown ( PointerEventData data ) {

		carcontrol_sc.mc = 5;

	}
	public void OnPointerUp ( PointerEventData data ) {

		// Releasing frees both motors, same as the other pedals.
		carcontrol_sc.mc = 3;

	}


}
