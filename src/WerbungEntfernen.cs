/*
 * Shares the other button's press, release and exit handling, but on release it only plays the
 * sound, punches WerbungEntfIconBg and asks GoogleIAB to purchase the listed product. The collider
 * is left in place, so each valid release sends a new purchase request.
 */
using System.Collections.Generic; //List

public class WerbungEntfernen : UnityEngine.MonoBehaviour {
	
	/***VARIABLEN***/
	//wurde BoxCollider betätigt
	private bool wasClicked;
	//Sound
	public UnityEngine.AudioClip audioFile;
	//SpriteRenderer
	private UnityEngine.SpriteRenderer sprRend;
	//Sprites
	public UnityEngine.Sprite spDefault;
	public UnityEngine.Sprite spPressed;

	void Start () {
		sprRend = UnityEngine.GameObject.Find("WerbungEntfIconBg").GetComponent<UnityEngine.SpriteRenderer>();
		//Antwort des Stores abholen
		Prime31.GoogleIABManager.purchaseSucceededEvent += kaufErfolgreich;
	}//Ende Start()

	private void OnDestroy () {
		Prime31.GoogleIABManager.purchaseSucceededEvent -= kaufErfolgreich;
	}//Ende OnDestroy()

	//gekauft: keine Werbung mehr
	private void kaufErfolgreich (Prime31.GooglePurchase kauf) {
		if (kauf.productId == "talvorix.hangmanes2.noads") {
			UnityEngine.PlayerPrefs.SetInt("NoAds", 1);
			UnityEngine.PlayerPrefs.Save();
		}
	}//Ende kaufErfolgreich()
	
	//Wenn reagiert wird, dann Animation
	private void OnMouseDown () {
		// OnMouseUp acts only while this flag is set, so a press must start on this collider.
		wasClicked = true;
		sprRend.sprite = spPressed;
	}//Ende OnMouseDown()

	//Wenn Maus nicht mehr draufliegt
	private void OnMouseUp () {

		if (wasClicked) {
			//Sound
			if (UnityEngine.PlayerPrefs.GetInt("SoundAnAus")==1) {
				UnityEngine.AudioSource.PlayClipAtPoint(audioFile, this.transform.position);
			}

			//animiere Icon-Hintergrund
			iTween.PunchScale(UnityEngine.GameObject.Find("WerbungEntfIconBg"), iTween.Hash("y", 0.3f, "x", 0.35f, "time", 0.4f));
			//setze Sprite auf Standard zurück
			sprRend.sprite = spDefault;

			//Iap
			Prime31.GoogleIAB.purchaseProduct("talvorix.hangmanes2.noads");
		}//Ende wasClicked
	}//Ende OnMouseUp()

	//Wenn Maus wegzieht ohne auszulösen
	private void OnMouseExit () {
		// Leaving the collider clears the flag and restores the default sprite, so this press will
		// not start a purchase.
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
		
}//Ende WerbungEntfernen
