/*
 * Starts a multiplayer round when this collider is pressed and released without the pointer
 * leaving in between. A fresh start, with no AktuelleRunde key saved, clears the per-player keys
 * and sets round 1. The release then destroys the collider so it cannot be clicked again, and
 * chains iTween callbacks. The punch-scale ends in loadGameMP, which spawns StartGameMPGO and
 * slides the parent away, and that move ends in destroyThis.
 */
using UnityEngine;

public class StartGameMP : MonoBehaviour {
	
	/***VARIABLEN***/
	//wurde BoxCollider betätigt
	private bool wasClicked;
	//Sound
	public AudioClip audioFile;
	//SpriteRenderer
	private SpriteRenderer sprRend;
	//Sprites
	public Sprite spDefault;
	public Sprite spPressed;
	
	//Ziel-GameObject
	public GameObject StartGameMPGO;

	/// <summary>
	/// Looks up NextMPWortBg once by name, so the sprite swaps and the punch animation both act on
	/// that object rather than on this one.
	/// </summary>
	void Start () {
		//SpriteRenderer-Component aussuchen
		sprRend = GameObject.Find("NextMPWortBg").GetComponent<SpriteRenderer>();
	}//Ende Start()
	
	//Wenn reagiert wird, dann Animation
	private void OnMouseDown () {
		// The flag set here is what OnMouseUp requires, so a release without a prior press on this
		// collider does nothing.
		wasClicked = true;
		sprRend.sprite = spPressed;
	}//Ende OnMouseDown()

	//Wenn Maus nicht mehr draufliegt
	private void OnMouseUp () {

		if (wasClicked) {
			//Sound
			if (PlayerPrefs.GetInt("SoundAnAus")==1) {
				// Sound plays only when SoundAnAus is exactly 1; GetInt gives 0 for a missing key,
				// so there is no sound until the setting is saved.
				AudioSource.PlayClipAtPoint(audioFile, this.transform.position);
			}
			//nur wenn noch kein Key angelegt ist...
			if (!PlayerPrefs.HasKey("AktuelleRunde")) {
				//sicherheitshalber alle Keys löschen
				PlayerPrefs.DeleteKey("Kristalle1");
				PlayerPrefs.DeleteKey("Kristalle2");
				PlayerPrefs.DeleteKey("Kristalle3");
				PlayerPrefs.DeleteKey("Kristalle4");	
				PlayerPrefs.DeleteKey("AnzahlSpiele1");
				PlayerPrefs.DeleteKey("AnzahlSpiele2");
				PlayerPrefs.DeleteKey("AnzahlSpiele3");
				PlayerPrefs.DeleteKey("AnzahlSpiele4");
				//wird das Wort in einer neuen AktRunde gegeben?
				PlayerPrefs.SetInt("SpielerWortGegeben", 1);
				//aktuelle Runde auf 1 stellen
				PlayerPrefs.SetInt("AktuelleRunde", 1);
				// Saving here writes the reset at once; a round already running skips the whole
				// block and keeps its scores.
				PlayerPrefs.Save();
			}//Ende if-Abfrage
			
			/*** Starte Level ***/
			//Boxcollider löschen
			Destroy(GetComponent<BoxCollider2D>());
			//animiere Wort-Hintergrund
			iTween.PunchScale(GameObject.Find("NextMPWortBg"), iTween.Hash("y", 0.3f, "x", 0.35f, "time", 0.4f, "oncomplete", "loadGameMP", "oncompletetarget", this.gameObject));
			//setze Sprite auf Standard zurück
			sprRend.sprite = spDefault;
			//setze Galgenmaennchen-Kopf wieder ein
			iTween.MoveTo(GameObject.Find("GalgenmaennchenTxt"), iTween.Hash("easetype", "easeOutElastic", "y", 5.85f, "time", 0.8f));
		}//Ende wasClicked
	}//Ende OnMouseUp()

	//lade Multiplayer-Ziel
	private void loadGameMP () {

		//instantiate GameObject und speicher GO in Variable
		var newStartGameMPGO = Instantiate(StartGameMPGO);
		//Position setzen
		newStartGameMPGO.transform.localPosition = new Vector3(10f, 0f,0f);
		//Ziel-Scene verabschiedet sich
		iTween.MoveTo(this.transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", this.gameObject));

	}//Ende loadGameMP

	//lösche übergeordnetes GO
	private void destroyThis () {
		//übergeordnetes Ziel-GO löschen
		Destroy(this.transform.parent.gameObject);
	}//Ende destroyThis
	
	//Wenn Maus wegzieht ohne auszulösen
	private void OnMouseExit () {
		// Dragging off before release cancels the click, since OnMouseUp then sees the flag
		// cleared.
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
		
}//Ende StartGameMP
