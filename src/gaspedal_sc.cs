using UnityEngine;
using UnityEngine.UI ;
using UnityEngine.EventSystems;




public	class gaspedal_sc: MonoBehaviour , IPointerDownHandler , IPointerUpHandler {

	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Gas is active only while the pedal is held.
	/// </summary>
	public void OnPointerDown ( PointerEventData data ) {

		carcontrol_sc.mc = 1;

	}
	public void OnPointerUp ( PointerEventData data ) {

		carcontrol_sc.mc = 3;

	}


}
