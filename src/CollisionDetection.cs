/*
 * Rewards 100 cash and pauses the game with the success dialog when the character controller
 * touches the collider named "destination", or with the failure dialog on any "fail"-tagged
 * collider. Setting the static val flag triggers the same reward on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollisionDetection : MonoBehaviour {
	public static bool val = false;
	public	GameObject controls;
	public  GameObject[] cashAnim;
	public  TextMesh tmCash;
	/// <summary>
	/// Blocks repeat rewards, since contact with the destination reports hits on many frames.
	/// </summary>
	private static bool goalReached;

	// Use this for initialization
	void Start () {

		val = false;
		goalReached = false;
	}

	void Update(){
		if (val) {
			PlayerPrefs.SetInt ("myCash", PlayerPrefs.GetInt ("myCash") + 100);
			tmCash.text =  PlayerPrefs.GetInt ("myCash").ToString ();
			val = false;
           
			// Zero time scale freezes physics and animation while the dialog shows.
			Time.timeScale = 0;
			GameObject.FindWithTag ("MainCamera").GetComponent<GameDialogs> ().Dia_Success();
			controls.SetActive (false);
		}
	}

	void OnControllerColliderHit(ControllerColliderHit hit){
		Debug.Log (hit.collider.name);
		if(hit.collider.name == "destination"){
			Debug.Log (hit.collider.name);

			if (!goalReached) {
				PlayerPrefs.SetInt ("myCash", PlayerPrefs.GetInt ("myCash") + 100);
				tmCash.text = PlayerPrefs.GetInt ("myCash").ToString ();
				goalReached = true;
               

				Time.timeScale = 0;
				GameObject.FindWithTag ("MainCamera").GetComponent<GameDialogs> ().Dia_Success();
				controls.SetActive (false);
			} 
		}

		if(hit.collider.tag == "fail"){

			GameObject.FindWithTag ("MainCamera").GetComponent<GameDialogs> ().Dia_Failed();
			Time.timeScale = 0;
			controls.SetActive (false);
		}
	}

}
