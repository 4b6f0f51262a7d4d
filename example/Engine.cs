// Plays the Unity engine's part: builds each level's objects as its scene would and sends the scripts'
// messages frame by frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Load builds a level and sends Awake then Start; Frame runs one step plus any level load
/// requested in it; Do maps a text command to frames and returns Status.
/// </summary>
public class Engine {

	public bool bike ;
	public GameObject car ;
	/// <summary>
	/// Only scripts added through Add get messages, in the order added.
	/// </summary>
	List<MonoBehaviour> all = new List<MonoBehaviour> ();
	buttonenabling_sc os ;
	MonoBehaviour gas, brake, front, held ;
	maaliintulo_sc finish ;
	startagain_sc again ;
	exitgame_sc exit ;
	Text pnts, level ;
	AudioSource sound ;
	cam3dtruck_sc cam ;
	globalvarprob_sc probe ;

	public Engine (bool bike) {
		this.bike = bike;
		// Fixed 0.02 s per frame: 50 frames are one second.
		Time.deltaTime = 0.02f;
		Load (0);
	}

	T Add<T> (GameObject go) where T : MonoBehaviour, new () {
		T c = go.AddComponent<T> ();
		all.Add (c);
		return c;
	}

	void Load (int n) {
		Application.loadedLevel = n;
		all.Clear ();
		// Old objects are dropped, so only static script fields carry values into the next level.
		car = new GameObject ();
		// The first joint is the rear wheel; the car alone gets a second, front one, and Status
		// lists them in this order.
		WheelJoint2D rear = car.AddComponent<WheelJoint2D> ();
		os = Add<buttonenabling_sc> (new GameObject ());
		os.again_b = new GameObject ();
		again = Add<startagain_sc> (os.again_b);
		os.exit_b = new GameObject ();
		exit = Add<exitgame_sc> (os.exit_b);
		os.gameplayby = new GameObject ();
		os.gamemusicby = new GameObject ();
		carcontrol_sc cc = null;
		if (bike) {
			bikecontrol_sc b = Add<bikecontrol_sc> (car);
			b.tp = rear;
			b.os = os;
		} else {
			car.AddComponent<WheelJoint2D> ();
			cc = Add<carcontrol_sc> (car);
			cc.os = os;
		}
		gas = Add<gaspedal_sc> (new GameObject ());
		brake = Add<brakepedal_sc> (new GameObject ());
		front = Add<brakepedaletu_sc> (new GameObject ());
		finish = Add<maaliintulo_sc> (new GameObject ());
		finish.auto = car;
		finish.cc = cc;
		finish.os = os;
		GameObject texts = new GameObject ();
		pnts = texts.AddComponent<Text> ();
		Add<points_sc> (texts).pos = car.transform;
		texts = new GameObject ();
		level = texts.AddComponent<Text> ();
		Add<leveldsp_sc> (texts);
		GameObject music = new GameObject ();
		music.AddComponent<AudioSource> ();
		// Status reports only this second AudioSource.
		sound = music.AddComponent<AudioSource> ();
		Add<runmusic_sc> (music);
		cam = Add<cam3dtruck_sc> (new GameObject ());
		cam.tru = car.transform;
		Add<neverdim_sc> (new GameObject ());
		probe = Add<globalvarprob_sc> (new GameObject ());
		if (n == 0)
			Add<level0_sc> (new GameObject ());
		Send ("Awake", all);
		Send ("Start", all);
	}

	void Send (string message, IEnumerable<MonoBehaviour> to, params object[] args) {
		foreach (MonoBehaviour b in to) {
			MethodInfo m = b.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (b, args);
		}
	}

	public void Frame (Action input) {
		// Fires the callback of an ad shown in an earlier frame, so its effects land at the start
		// of this one.
		Advertisement.Close ();
		if (input != null)
			input ();
		// FixedUpdate stops while timeScale is 0, as in Unity; Update still runs.
		if (Time.timeScale > 0)
			Send ("FixedUpdate", all);
		Send ("Update", all);
		// Clearing the request before loading keeps it from running twice; the new level then gets
		// its own frame.
		int n = Application.requestedLevel;
		Application.requestedLevel = -1;
		if (n >= 0) {
			Load (n);
			Frame (null);
		}
	}

	public void Touch () {
		Send ("OnCollisionEnter2D", new [] { finish }, new Collision2D ());
	}

	void Press (MonoBehaviour pedal) {
		held = pedal;
		Frame (() => ((IPointerDownHandler) pedal).OnPointerDown (null));
	}

	public string Do (string line) {
		// Split on single spaces, so "run  5" with two spaces has three words, fails the number
		// check and gets the help text.
		string[] w = line.Trim ().Split (' ');
		float v = 0;
		bool num = w.Length == 2 && float.TryParse (w [1], NumberStyles.Float, CultureInfo.InvariantCulture, out v);
		switch (w [0]) {
		case "gas": Press (gas); break;
		case "brake": Press (brake); break;
		case "front": Press (front); break;
		case "release":
			if (held != null)
				Frame (() => ((IPointerUpHandler) held).OnPointerUp (null));
			break;
		// run 2.5 gives 3 frames, as i runs 0, 1, 2 while below v.
		case "run" when num:
			for (int i = 0; i < v; i++)
				Frame (null);
			break;
		case "move" when num:
			Frame (() => car.transform.position.x = v);
			break;
		case "tilt" when num:
			// Half the angle in radians, since a turn about z has z = sin(D/2), w = cos(D/2): tilt
			// 90 gives z = w ≈ 0.707.
			double r = v * Math.PI / 360;
			Frame (() => car.transform.rotation = new Quaternion (0, 0, (float) Math.Sin (r), (float) Math.Cos (r)));
			break;
		case "finish": Frame (Touch); break;
		case "again":
			// Only while the button is shown; otherwise no frame runs.
			if (os.again_b.activeSelf)
				Frame (again.LoadFirstLevel);
			break;
		case "exit":
			if (os.exit_b.activeSelf)
				Frame (exit.ExitGame);
			break;
		default:
			return "commands: gas, brake, front, release, run N, move X, tilt D, finish, again, exit";
		}
		return Status ();
	}

	/// <summary>
	/// The tests match parts of this line as substrings, so its order and wording matter.
	/// </summary>
	public string Status () {
		string motors = "";
		foreach (WheelJoint2D j in car.GetComponents<WheelJoint2D> ())
			motors += " " + j.motor.motorSpeed + "/" + j.motor.maxMotorTorque;
		return level.text + " " + pnts.text + " | pedal " + probe.mccopy + " | motors" + motors
			+ " | time " + Time.timeScale + " | buttons " + (os.again_b.activeSelf ? "shown" : "hidden")
			+ " | sound " + (sound.isPlaying ? "playing" : "stopped") + " | camera " + cam.transform.position.x
			+ " | " + (Screen.sleepTimeout == SleepTimeout.NeverSleep ? "never sleeps" : "may sleep");
	}
}
