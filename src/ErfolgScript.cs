/*
 * Drops a pop-up to y = -2.46 with an elastic ease over one second, playing its clip if SoundAnAus
 * is 1. Chained oncomplete callbacks then wait 2.5 seconds, raise it to y = 0.5 and destroy it.
 */
using UnityEngine;

public class ErfolgScript : MonoBehaviour {

	public AudioClip audioFile;
	
	void  Start () {
		
		if(PlayerPrefs.GetInt("SoundAnAus") == 1) {		
			AudioSource.PlayClipAtPoint(audioFile, transform.position);
		}
		iTween.MoveTo(gameObject, iTween.Hash("easetype","easeInOutElastic", "y",-2.46f, "time",1.0f, "oncomplete","loadNextAni", "oncompletetarget",gameObject));
	}
	
	void loadNextAni() {
		iTween.MoveTo(gameObject, iTween.Hash("easetype","easeInOutElastic", "delay",2.5f, "y",0.5f, "time",1.0f, "oncomplete","deleteThis", "oncompletetarget",gameObject, "oncompleteparams",gameObject));
	}
	
	void deleteThis(GameObject go) {
		Destroy(go);
	}
}
