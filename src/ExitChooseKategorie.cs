/*
 * A button on the category screen that shows the saved crystal count and slides its parent panel
 * in. A press and release on its collider plays a sound and, when NoAds is 0, destroys the banner.
 * It then removes its collider, slides the panel out and places a new main menu instance before
 * destroying the panel.
 */
using UnityEngine;
using Prime31;

public class ExitChooseKategorie : MonoBehaviour {
	
	private bool wasClicked;
	public AudioClip audioFile;
	public GameObject MainMenuGO = null;
	
	
	void  Start () {
		
		if(PlayerPrefs.HasKey("Kristalle")) {
			GameObject.Find("KristalleTxt2").GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetInt("Kristalle").ToString();
		}
		else {
			GameObject.Find("KristalleTxt2").GetComponent<UnityEngine.UI.Text>().text = "0";
		}

		iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype","easeInBack", "x",0.0f, "y",0.0f, "time",0.4f));
	}
	
	void  OnMouseDown () {
		
		// OnMouseExit clears this flag, so a release only counts if the pointer stayed on the
		// collider since the press.
		wasClicked = true;
	}
	
	void  OnMouseUp () {
		
		if(wasClicked) {
			
			if(PlayerPrefs.GetInt("SoundAnAus") == 1) {		
				AudioSource.PlayClipAtPoint(audioFile, transform.position);
			}
			if (PlayerPrefs.GetInt("NoAds") == 0 ) { //hide Admob Banner
				AdMobAndroid.destroyBanner();
			}

			// Removing the collider blocks further clicks while the exit tweens run.
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype","easeInBack", "x",-9.35f, "time",0.4f, "oncomplete","exitThis", "oncompletetarget",gameObject, "oncompleteparams",gameObject));
			
		}
	}
	
	void exitThis() {
		
		
		GameObject main = Instantiate(MainMenuGO); 
		main.transform.localPosition = new Vector3(10, -1.06f, 0);
		
		// The parent is already at x = -9.35, so this tween mainly acts as a 0.4-second wait
		// before destroyThis runs.
		iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype","easeInBack", "x",-9.35f, "time",0.4f, "oncomplete","destroyThis", "oncompletetarget",gameObject));
	}
	
	void destroyThis() {
		Destroy(transform.parent.gameObject);
	}
	
	void  OnMouseExit () {
		
		wasClicked = false;
	}
}
