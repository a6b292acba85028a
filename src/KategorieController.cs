/*
 * Handles a category choice by comparing the player's stored crystal count with the number this
 * category needs. With too few crystals it slides the "ChooseKategorie(Clone)" panel down and
 * shows a single warning panel that names the category in Spanish and gives the required count.
 * With enough, it stores the category as "AktiveKategorie" and slides the panel left; iTween then
 * calls LoadChooseSchwierigkeit, which replaces the panel with the difficulty menu. The threshold
 * comes from benoetigteKristalle, so SetBenoetigteKristalle must be called for the category before
 * SetKategorie.
 */
using UnityEngine;
using UnityEngine.UI;

public class KategorieController : MonoBehaviour {

	public AudioClip audioFile;
	public GameObject ChooseSchwierigkeit;
	
	/// <summary>
	/// Cached crystal count; if the "Kristalle" key is absent, the previous value is compared,
	/// which is 0 on a fresh component.
	/// </summary>
	private int _anzahlKristalle;
	public int benoetigteKristalle;
	public GameObject HinweisZuWenigKristalle;
	
	public void SetBenoetigteKristalle(int k){
		benoetigteKristalle = k;
	}
	
	public void SetKategorie(string s) {
		if (PlayerPrefs.HasKey ("Kristalle")) {
			_anzahlKristalle = PlayerPrefs.GetInt ("Kristalle"); 
		}
		if (PlayerPrefs.GetInt ("SoundAnAus")==1) {
			AudioSource.PlayClipAtPoint (audioFile, transform.position);
		}

		// Example: 5 stored crystals against a requirement of 10 takes this branch, while 10
		// against 10 passes because the check is strictly less-than.
		if (_anzahlKristalle < benoetigteKristalle) {
			iTween.MoveTo (GameObject.Find ("ChooseKategorie(Clone)"),iTween.Hash ("easetype", "easeInBack", "y", -8f, "time", .4f));

			// Only one warning panel exists at a time; repeated taps while it is shown just slide
			// the menu down again.
			if (GameObject.Find ("HinweisZuWenigKristalle(Clone)")==null) {
				GameObject hinweis = Instantiate (HinweisZuWenigKristalle);
				hinweis.transform.localPosition = new Vector3 (0f, 8f, 0f);
				string keyKat = s;
				switch (s){
				case "Berufe":
					keyKat = "ocupaciones";
					break;
				case "Comics":
					keyKat="comics";
					break;
				case "Computer":
					keyKat="ordenador";
					break;
				case "DStaedte":
					keyKat="ciudades alemanas";
					break;
				case "Film":
					keyKat="películas";
					break;
				case "Fussball":
					keyKat="fútbol";
					break;
				case "Geschichte":
					keyKat="historia";
					break;
				case "Koerper":
					keyKat="cuerpo";
					break;
				case "Laender":
					keyKat="países";
					break;
				case "Marken":
					keyKat="marcas";
					break;
				case "Mode":
					keyKat="moda";
					break;
				case "Musiker":
					keyKat="músicos";
					break;
				case "Nahrung":
					keyKat="alimentacion";
					break;
				case "Namen":
					keyKat="nombres";
					break;
				case "Naturwissenschaften":
					keyKat="ciencias";
					break;
				case "Pflanzen":
					keyKat="plantas";
					break;
				case "Promis":
					keyKat="celebridades";
					break;
				case "Religion":
					keyKat="religión";
					break;
				case "Sport":
					keyKat="deportes";
					break;
				case "Staedte":
					keyKat="ciudades";
					break;
				case "Suessigkeiten":
					keyKat="dulces";
					break;
				case "Tiere":
					keyKat="animales";
					break;
				default:
					keyKat="animales";
					break;
				}
				
				hinweis.GetComponentInChildren<Text> ().text = "Tienes cristales demasiado pequeños! \n \n Para la categoría de " + keyKat + " se necesitan " + benoetigteKristalle.ToString () + " cristales";
			}
		} else {
			// Saved at once so the choice is persisted before the menu animation starts.
			PlayerPrefs.SetString ("AktiveKategorie", s);
			PlayerPrefs.Save ();
			// The completion callback targets the object named "KategorieController", which must
			// carry this component for LoadChooseSchwierigkeit to be found.
			iTween.MoveTo (GameObject.Find ("ChooseKategorie(Clone)"),iTween.Hash ("easetype", "easeInBack", "x", -9.35f, "time", .4f, "oncomplete", "LoadChooseSchwierigkeit", "oncompletetarget", GameObject.Find ("KategorieController")));
		}
	}

	void LoadChooseSchwierigkeit() {
		// The old menu is destroyed before the difficulty menu is spawned at x 10.
		Destroy (GameObject.Find ("ChooseKategorie(Clone)"));
		GameObject sch = Instantiate(ChooseSchwierigkeit);
		sch.transform.localPosition = new Vector3(10f,.53f,0f);
	}
}
