/*
 * Drives one wheel joint's motor from the pedal mode in carcontrol_sc.mc. If the body stays tipped
 * for more than four seconds, it shows the menu buttons and freezes time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class bikecontrol_sc : MonoBehaviour {

	public static int mc = 0 ; 
	public buttonenabling_sc os ;
	public float speed_sp ;
	public WheelJoint2D tp ;
	public static float pnts ;
	public static int levelno ;
	public int health ;
	public float time_tilt ;

	private JointMotor2D tpm;

	void Awake () {

		// Restores normal time, because Kuolit leaves it at zero and that value carries over a
		// reload.
		Time.timeScale = 1.0F;

	}


	// Use this for initialization
	void Start () {


		os.HideButtons ();


		// JointMotor2D is a struct, so a change to tpm only takes effect once it is written back
		// to tp.motor.
		tpm.maxMotorTorque = 1f ; 

		tp.motor = tpm;

		health = 1;
		time_tilt = 0f ;
	
	}


	void FixedUpdate () {
		// Quaternion z stays within -1 to 1, so this test means its size is over 0.5, which is a
		// tilt past about 60 degrees.
		if (transform.rotation.z < -0.5f && transform.rotation.z > -1.5f || transform.rotation.z > 0.5f && transform.rotation.z < 1.5f ) {

			time_tilt = time_tilt + Time.deltaTime ;

		} else {

			time_tilt = 0f ;

		}

		if (time_tilt > 4f ) {

			health = 3;
			Kuolit ();


		}
	}

	// Update is called once per frame
	void Update () {
	
		switch (carcontrol_sc.mc) {
		case 1:
			Gassing ();
			break;
		case 2:
			Braking ();
			break;
		case 3:
			Rolling ();
			break;
		case 4:
			break;
		default:
			break;
		}




	}

	public void Braking () {

		tpm.maxMotorTorque = 600f ;

		tpm.motorSpeed = 0f; 

		tp.motor = tpm;

	}
	public void Gassing () {

		tpm.motorSpeed = -1600f ; 
		tpm.maxMotorTorque = 1200.0f ; 

		tp.motor = tpm ; 

	}
	public void Rolling () {

		tpm.maxMotorTorque = 0f ;

		tp.motor = tpm ; 


	}
	public void Kuolit () {


		os.ShowButtons ();

		Time.timeScale = 0.0F;

	}
}
