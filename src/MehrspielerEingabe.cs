/*
 * Stores the multiplayer setup entered on the Mehrspieler screen in PlayerPrefs, saving after each
 * change.
 */
using UnityEngine;

public class MehrspielerEingabe : MonoBehaviour {

	public int spielerNummer;

	// neue Anzahl Spieler = neues Spiel: StartGameMP löscht dann die Spieler-Keys
	public void SetAnzahlSpieler(string s) {
		// The count is clamped to the range 2 to 4, so "5" is stored as 4 and "1" as 2.
		PlayerPrefs.SetInt ("AnzahlSpieler", Mathf.Clamp (int.Parse (s), 2, 4));
		PlayerPrefs.DeleteKey ("AktuelleRunde");
		PlayerPrefs.Save ();
	}

	public void SetSpielerNummer(int n) {
		spielerNummer = n;
	}

	public void SetNameSpieler(string s) {
		PlayerPrefs.SetString ("NameSpieler" + spielerNummer.ToString (), s);
		PlayerPrefs.Save ();
	}

	public void SetWort(string s) {
		PlayerPrefs.SetString ("AktuellesWort", s);
		PlayerPrefs.Save ();
	}
}
