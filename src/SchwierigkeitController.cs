/*
 * Stores the chosen difficulty and slides the difficulty screen off. When that move completes,
 * LoadGameView destroys the screen and spawns the game view at x 10.
 */
using UnityEngine;

public class SchwierigkeitController : MonoBehaviour {

	public AudioClip audioFile;
	public GameObject GameViewGO;

	// "einfach", "normal" oder "schwer"
	public void SetSchwierigkeit(string s) {
		if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
			AudioSource.PlayClipAtPoint (audioFile, transform.position);
		}
		PlayerPrefs.SetString ("Schwierigkeit", s);
		PlayerPrefs.Save ();
		// The screen is found by its "(Clone)" name, so only an instantiated copy is moved.
		iTween.MoveTo (GameObject.Find ("ChooseSchwierigkeit(Clone)"),iTween.Hash ("easetype", "easeInBack", "x", -9.35f, "time", .4f, "oncomplete", "LoadGameView", "oncompletetarget", gameObject));
	}

	void LoadGameView() {
		Destroy (GameObject.Find ("ChooseSchwierigkeit(Clone)"));
		GameObject game = Instantiate(GameViewGO);
		game.transform.localPosition = new Vector3(10f,0f,0f);
	}
}
