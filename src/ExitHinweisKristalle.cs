/*
 * Drops the hint panel into view on start. A tap plays a click if sound is on, slides the panel up
 * to y 8 and destroys it, while sliding the category chooser back down to y 0.
 */
using UnityEngine;

public class ExitHinweisKristalle : MonoBehaviour {
	private bool wasClicked;	//Zwischenspeicher ob gecklickt wurde
	public AudioClip audioFile;

	void Start () {
		iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"y",0f,"time",0.4f));
	}
	void OnMouseDown () {
		wasClicked = true;
	}
	
	void OnMouseUp () {
		if(wasClicked){
			if(PlayerPrefs.GetInt ("SoundAnAus") == 1) {
				AudioSource.PlayClipAtPoint(audioFile, transform.position);
			}
			// Without the collider, no further taps reach this object.
			Destroy(GetComponent<BoxCollider2D>());
			iTween.MoveTo(transform.parent.gameObject,iTween.Hash("easetype",iTween.EaseType.easeInBack,"y",8f,"time",0.4f,"oncomplete","destroyThis","oncompletetarget",this.gameObject));
			iTween.MoveTo(GameObject.Find("ChooseKategorie(Clone)"),iTween.Hash("easetype",iTween.EaseType.easeInBack,"y",0f,"time",0.4f));
		}
	}
	
	void destroyThis() {
		Destroy(transform.parent.gameObject);
	}
	void OnMouseExit () {
		wasClicked = false;
	}
}
