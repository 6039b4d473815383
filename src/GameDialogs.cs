/*
 * Activates the success or failed dialog object on request; neither method deactivates the other.
 */
using UnityEngine;

public class GameDialogs : MonoBehaviour {
	public GameObject success;
	public GameObject failed;

	public void Dia_Success(){
		success.SetActive (true);
	}

	public void Dia_Failed(){
		failed.SetActive (true);
	}
}
