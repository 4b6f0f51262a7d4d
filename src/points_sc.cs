/*
 * Shows the banked points plus the car's current x, rounded to whole units, so 120.4 and 35.3 show
 * as pnts:156.
 */
using UnityEngine;
using UnityEngine.UI;

public class points_sc : MonoBehaviour {



	public Transform pos ;

	Text tx_pnts ;

	void Start () {
	
		tx_pnts = gameObject.GetComponent <Text>();

	}
	
	// Update is called once per frame
	void Update () {

		tx_pnts.text = "pnts:" + (carcontrol_sc.pnts + pos.position.x).ToString("F0") ; 
	}
}
