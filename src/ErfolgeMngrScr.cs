/*
 * Shows the achievements panel: it slides its parent to the origin, then deactivates each of 25
 * Inspector-assigned objects whose matching PlayerPrefs key exists. The objects are paired with
 * keys only by their order in Start, so Erfolg7 answers to ErfolgDStaedte and Erfolg23 to
 * ErfolgStaedte.
 */
using UnityEngine;

public class ErfolgeMngrScr : MonoBehaviour {
	
	
	/// <summary>
	/// All 25 must be assigned in the Inspector. Any of them left empty throws as soon as its key
	/// exists, and stops the checks after it.
	/// </summary>
	public GameObject Erfolg1;
	public GameObject Erfolg2;
	public GameObject Erfolg3;
	public GameObject Erfolg4;
	public GameObject Erfolg5;
	public GameObject Erfolg6;
	public GameObject Erfolg7;
	public GameObject Erfolg8;
	public GameObject Erfolg9;
	public GameObject Erfolg10;
	public GameObject Erfolg11;
	public GameObject Erfolg12;
	public GameObject Erfolg13;
	public GameObject Erfolg14;
	public GameObject Erfolg15;
	public GameObject Erfolg16;
	public GameObject Erfolg17;
	public GameObject Erfolg18;
	public GameObject Erfolg19;
	public GameObject Erfolg20;
	public GameObject Erfolg21;
	public GameObject Erfolg22;
	public GameObject Erfolg23;
	public GameObject Erfolg24;
	public GameObject Erfolg25;
	
	void  Start () {
		
		// Slides the parent panel to (0, 0) over 0.4 seconds while the checks below run in the
		// same frame.
		iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype","easeInBack", "x",0.0f, "y",0.0f, "time",0.4f));
		
		// Only the key's presence counts, not its stored value. For example, any saved
		// ErfolgKristalle2 hides Erfolg2.
		if(PlayerPrefs.HasKey("ErfolgKristalle1")) {
			Erfolg1.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgKristalle2")) {
			Erfolg2.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgKristalle3")) {
			Erfolg3.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgBerufe")) {
			Erfolg4.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgComics")) {
			Erfolg5.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgComputer")) {
			Erfolg6.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgDStaedte")) {
			Erfolg7.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgFilm")) {
			Erfolg8.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgFussball")) {
			Erfolg9.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgGeschichte")) {
			Erfolg10.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgKoerper")) {
			Erfolg11.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgLaender")) {
			Erfolg12.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgMarken")) {
			Erfolg13.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgMode")) {
			Erfolg14.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgMusik")) {
			Erfolg15.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgNahrung")) {
			Erfolg16.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgLabor")) {
			Erfolg17.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgNamen")) {
			Erfolg18.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgPflanzen")) {
			Erfolg19.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgPromis")) {
			Erfolg20.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgReligion")) {
			Erfolg21.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgSport")) {
			Erfolg22.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgStaedte")) {
			Erfolg23.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgSuessigkeiten")) {
			Erfolg24.SetActive(false);
		}
		if(PlayerPrefs.HasKey("ErfolgTiere")) {
			Erfolg25.SetActive(false);
		}
	}
}
