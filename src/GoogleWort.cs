/*
 * Acts as a press-and-release button that opens a web search for the current word together with
 * its category name in Spanish. A press swaps the shared "GoogleBg" sprite to its pressed look. A
 * release that the pointer did not cancel by leaving plays the click sound when sound is enabled,
 * punches the scale of "GoogleBg", and reads the active category and current word from
 * PlayerPrefs. When the 0.4-second punch finishes, iTween calls loadUrl on this object, which
 * builds the query from the fields set on release.
 */
using UnityEngine;

public class GoogleWort : MonoBehaviour {

	/// <summary>
	/// Set on press and cleared when the pointer leaves the collider, so releasing after dragging
	/// off does nothing.
	/// </summary>
	bool wasClicked = false;

	public AudioClip audioFile;

	private SpriteRenderer sprRend;
	public Sprite spDefault;
	public Sprite spPressed;
	/// <summary>
	/// Holds the stored German category key at first, then its Spanish label; loadUrl reads it
	/// later.
	/// </summary>
	private string kat;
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
			// Sound plays only when the stored setting equals 1; any other value, including the 0
			// that GetInt returns for a missing key, keeps it silent.
			if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
				AudioSource.PlayClipAtPoint (audioFile, transform.position);
			}
			// The punch starts before kat and wort are read, but loadUrl runs only when the punch
			// completes 0.4 seconds later, so both are set by then.
			iTween.PunchScale(GameObject.Find("GoogleBg"), iTween.Hash("y", .3f,"x", .35f,  "time", .4f, "oncomplete", "loadUrl", "oncompletetarget", this.gameObject));
			sprRend.sprite = spDefault;
			kat = PlayerPrefs.GetString ("AktiveKategorie");
			wort = PlayerPrefs.GetString ("AktuellesWort");
			//waehle passend deutsche beschreibung der kategorie in spanischer Sprache
			switch (kat) {
			case "Berufe":
				kat = "ocupaciones";
				break;
			case "Comics":
				kat="comics";
				break;
			case "Computer":
				kat="ordenador";
				break;
			case "DStaedte":
				kat="ciudades alemanas";
				break;
			case "Film":
				kat="películas";
				break;
			case "Fussball":
				kat="fútbol";
				break;
			case "Geschichte":
				kat="historia";
				break;
			case "Koerper":
				kat="cuerpo";
				break;
			case "Laender":
				kat="países";
				break;
			case "Marken":
				kat="marcas";
				break;
			case "Mode":
				kat="moda";
				break;
			case "Musiker":
				kat="músicos";
				break;
			case "Nahrung":
				kat="alimentacion";
				break;
			case "Namen":
				kat="nombres";
				break;
			case "Naturwissenschaften":
				kat="ciencias";
				break;
			case "Pflanzen":
				kat="plantas";
				break;
			case "Promis":
				kat="celebridades";
				break;
			case "Religion":
				kat="religión";
				break;
			case "Sport":
				kat="deportes";
				break;
			case "Staedte":
				kat="ciudades";
				break;
			case "Suessigkeiten":
				kat="dulces";
				break;
			case "Tiere":
				kat="animales";
				break;
			default:
				kat="animales";
				break;
			}
		}
	}

	void loadUrl() {
		// Example: category "Fussball" with word "Ball" gives the query "fútbol Ball"; the space
		// and accented letters are appended as they are, without URL encoding.
		Application.OpenURL ("https://www.google.es/?gws_rd=ssl#q=" + kat + " " + wort);
	}

	void OnMouseExit () {
		wasClicked = false;
		sprRend.sprite = spDefault;
	}
}
