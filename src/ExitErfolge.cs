/*
 * Closes this panel on tap: a press and release on its collider plays a click if sound is on and
 * removes the banner ad unless ads are off. It then slides the parent panel left, spawns the main
 * menu at x 10 and destroys the panel.
 */
using UnityEngine;

public class ExitErfolge : MonoBehaviour {
	private bool wasClicked;				//Zwischenspeicher ob gecklickt wurde
	public AudioClip audioFile;
	public GameObject MainMenuGO;

	void OnMouseDown () {
		wasClicked = true;
	}

	void OnMouseUp () {
		if(wasClicked) {
			if(PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint(audioFile, transform.position);
			}
			// Removing the collider keeps a second tap from restarting the exit tween.
			Destroy(GetComponent<BoxCollider2D>());
			if(PlayerPrefs.GetInt("NoAds") == 0) {
				Prime31.AdMobAndroid.destroyBanner();
			}
			iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"x",-9.35f,"time",0.4f,"oncomplete","exitThis","oncompletetarget",this.gameObject,"oncompleteparams",this.gameObject));
		}
	}
	void exitThis() {
		GameObject MainMenu = Instantiate(MainMenuGO);
		MainMenu.transform.localPosition = new Vector3(10,-1.06f,0);
		iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"x",-9.35f,"time",0.4f,"oncomplete","destroyThis","oncompletetarget",this.gameObject));
	}

	void destroyThis() {
		Destroy(transform.parent.gameObject);
	}
	/// <summary>
	/// Leaving the collider clears the press, so a release elsewhere does nothing.
	/// </summary>
	void OnMouseExit () {
		wasClicked = false;
	}
}
