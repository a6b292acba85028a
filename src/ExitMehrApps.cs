/*
 * Slides this panel to x 0, y 0.48 on start. A tap plays a click if sound is on and slides the
 * parent off to x -9.35, then spawns the settings prefab at x 10 and removes the panel.
 */
using UnityEngine;

public class ExitMehrApps : MonoBehaviour {
	private bool wasClicked;				//Zwischenspeicher ob gecklickt wurde
	public AudioClip audioFile;
	public GameObject SettingsGO;

	void Start () {
		iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"x",0f,"y",0.48f,"time",0.4f));
	}
	void OnMouseDown () {
		wasClicked = true;
	}
	void OnMouseUp () {
		if(wasClicked) {
			if(PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint(audioFile, transform.position);
			}
			Destroy(GetComponent<BoxCollider2D>());
			iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"x",-9.35f,"time",0.4f,"oncomplete","exitThis","oncompletetarget",this.gameObject,"oncompleteparams",this.gameObject));
		}
	}

	void exitThis() {
		GameObject Settings = Instantiate(SettingsGO);
		Settings.transform.localPosition = new Vector3(10,0,0);
		// The parent already sits at x -9.35, so this tween only waits 0.4 seconds before
		// destroyThis runs.
		iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"x",-9.35f,"time",0.4f,"oncomplete","destroyThis","oncompletetarget",this.gameObject));
	}
	
	void destroyThis() {
		Destroy(transform.parent.gameObject);
	}
	void OnMouseExit () {
		wasClicked = false;
	}
}
