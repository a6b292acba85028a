/*
 * Works the same way as the category search button, but the query is only the current word from
 * PlayerPrefs, with no category added. A release punches "GoogleBg", and loadUrl opens the search
 * when the punch finishes.
 */
using UnityEngine;

public class GoogleWortMP : MonoBehaviour {

	bool wasClicked = false;
	
	public AudioClip audioFile;
	
	private SpriteRenderer sprRend;
	public Sprite spDefault;
	public Sprite spPressed;
	private string wort;


	void Start(){
		sprRend = GameObject.Find ("GoogleBg").GetComponent<SpriteRenderer>();
	}

	
	void OnMouseDown () {
		wasClicked = true;
		sprRend.sprite = spPressed;
	}
	
	void OnMouseUp () {
		if (wasClicked) {
			if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
				AudioSource.PlayClipAtPoint (audioFile, transform.position);
			}
			iTween.PunchScale(GameObject.Find("GoogleBg"), iTween.Hash("y", .3f,"x", .35f,  "time", .4f,"oncomplete", "loadUrl", "oncompletetarget", this.gameObject));
			sprRend.sprite = spDefault;
			// Read after the punch starts; loadUrl runs only on the punch's completion, so the
			// word is set by then.
			wort = PlayerPrefs.GetString ("AktuellesWort");
		
		}
	}

	void loadUrl() {
		Application.OpenURL ("https://www.google.es/?gws_rd=ssl#q=" + wort);
	}

	void OnMouseExit () {
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
}
