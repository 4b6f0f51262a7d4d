/*
 * Switches four scene objects on or off as one group: a car script hides them when it starts and
 * shows them in Kuolit or when the last level is finished.
 */
using UnityEngine;

public class buttonenabling_sc : MonoBehaviour {

	public GameObject again_b ;
	public GameObject exit_b ;
	public GameObject gameplayby ;
	public GameObject gamemusicby ;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void HideButtons () {
		again_b.SetActive (false);
		exit_b.SetActive (false);
		
		gameplayby.SetActive (false);
		gamemusicby.SetActive (false);
	}
	public void ShowButtons () {
		again_b.SetActive (true);
		exit_b.SetActive (true);
		
		gameplayby.SetActive (true);
		gamemusicby.SetActive (true);
	}
}
