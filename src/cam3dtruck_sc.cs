/*
 * Each physics step copies the target's x onto the camera and keeps the camera's own y and z.
 */
using UnityEngine;

public class cam3dtruck_sc : MonoBehaviour {
	
	public Transform tru;
	private Vector3 kp;


	void Start () {
	
	}

	void FixedUpdate () {
	
		kp = transform.position ;
		kp.x = tru.position.x ; 
		transform.position = kp ; 
	}
}
