/*
 * Drives the car from the static mode mc that the pedal scripts write. Update turns that mode into
 * motor settings for joints tp and ep every frame, and FixedUpdate ends the run after a long tilt.
 * The static pnts and levelno keep the score and level across scene loads.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class carcontrol_sc : MonoBehaviour {
	
	public static int mc = 0 ; 
	public buttonenabling_sc os ;
	public float speed_sp ;
	private WheelJoint2D[] pyorat ;
	public WheelJoint2D tp ;
	public WheelJoint2D ep ;
	public static float pnts ;
	public static int levelno ;
	public int health ;
	public float time_tilt ;

	private JointMotor2D tpm;
	private JointMotor2D epm;
	
	void Awake () {
		Advertisement.Initialize("YOUR_ADS_GAME_ID");
		// Needs at least two WheelJoint2D components on this object; the first one found drives
		// the car, and the second only brakes.
		pyorat = GetComponents<WheelJoint2D> ();
		tp = pyorat [0] ;
		ep = pyorat [1] ;
		
		Time.timeScale = 1.0F;
		
	}
	
	
	// Use this for initialization
	void Start () {
		
		
		os.HideButtons ();
		
		
		tpm.maxMotorTorque = 1f ; 
		
		tp.motor = tpm;
		// epm is still all zero here, so the second wheel starts with no motor torque.
		ep.motor = epm;
		
		health = 1;
		time_tilt = 0f ;
		
	}
	
	
	void FixedUpdate () {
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
		
		// Modes are 1 gas, 2 brake the first wheel, 3 free roll and 5 brake the second wheel; 4
		// and any other value leave the motors unchanged.
		switch (mc) {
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
		case 5:
			Braking_etu () ; 
			break;
		default:
			break;
		}
		
		

	}
	
	public void Braking () {
		tpm.maxMotorTorque = 1000f ;
		
		tpm.motorSpeed = 0f; 
		
		tp.motor = tpm;
		
	}
	public void Braking_etu () {
		epm.maxMotorTorque = 1000f ;
		
		epm.motorSpeed = 0f; 
		
		ep.motor = epm;
		
	}
	public void Gassing () {
		
		tpm.motorSpeed = -1600f ; 
		tpm.maxMotorTorque = 1600.0f ; 
		
		tp.motor = tpm ; 
		
	}
	public void Rolling () {
		
		tpm.maxMotorTorque = 0f ;
		epm.maxMotorTorque = 0f ; 
		
		tp.motor = tpm ; 
		ep.motor = epm;
		
	}
	public void Kuolit () {
		
		
		os.ShowButtons ();
		
		Time.timeScale = 0.0F;
		
	}
}
