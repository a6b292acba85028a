/*
 * At start, sets sound to on when no setting exists yet, then spawns the main menu at (10, -1.06).
 */
using UnityEngine;

public class MainControllerScr : MonoBehaviour {

	public GameObject MainMenuGO;
	// Use this for initialization
	void Start () {
		if (!PlayerPrefs.HasKey ("SoundAnAus")) {
			PlayerPrefs.SetInt ("SoundAnAus",1);
			PlayerPrefs.Save();
		}
		GameObject start = Instantiate (MainMenuGO); 
		start.transform.localPosition = new Vector3 (10f,-1.06f,0f); 
	}

}
