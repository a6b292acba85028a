/*
 * Slides its object to (0, -1.06) over 0.4 seconds as soon as it starts.
 */
using UnityEngine;

public class MainMenuStart : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ( "easetype", "easeInBack","x", 0f, "y", -1.06f, "time", .4f));
	}

}
