/*
 * A completed press and release plays the click sound when enabled, removes the collider, and
 * punches "MehrSpieleIconBg". It then spawns the MehrSpieleGO panel at x 10 while sliding its own
 * parent left. The parent is destroyed once that slide ends.
 */
using UnityEngine;

public class MehrSpieleBtn : MonoBehaviour {
	
	bool wasClicked = false;
	
	public AudioClip audioFile;
	
	private SpriteRenderer sprRend;
	public Sprite spDefault;
	public Sprite spPressed;
	public GameObject MehrSpieleGO;

	void Start(){
		sprRend = GameObject.Find ("MehrSpieleIconBg").GetComponent<SpriteRenderer>();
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
			Destroy (GetComponent<BoxCollider2D>());
			iTween.PunchScale(GameObject.Find("MehrSpieleIconBg"), iTween.Hash("y", .3f,"x", .35f,  "time", 1.4f));
			sprRend.sprite = spDefault;
			// Called directly rather than from the punch's completion, so the 1.4-second punch and
			// the 0.4-second slide run at the same time.
			loadMehrSpiele();
		}
	}
	
	void loadMehrSpiele() {
		GameObject mehrspGo = Instantiate (MehrSpieleGO);
		mehrspGo.transform.localPosition = new Vector3 (10f, .48f, 0f);
		iTween.MoveTo (transform.parent.gameObject,iTween.Hash ("easetype", "easeInBack", "x", -9.35f, "time", .4f,"oncomplete", "destroyThis", "oncompletetarget", gameObject));
	}
	
	void destroyThis() {
		Destroy (transform.parent.gameObject);
	}
	
	void OnMouseExit () {
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
}
