using UnityEngine;
using UnityEngine.UI;

public class leveldsp_sc : MonoBehaviour {

	Text leveldsp ; 

	void Start () {
		leveldsp = gameObject.GetComponent <Text>();
		
		// Shows the build index of the loaded scene, not levelno.
		leveldsp.text = "level:" + Application.loadedLevel ; 



	}
	
	// Update is called once per frame
	void Update () {
	
	}



}
