/*
 * Drives the multiplayer path: NeuesSpiel writes prefs, enters three players and the word "gato",
 * and starts a round. The tests then check keys numbered per player, such as Kristalle2 and
 * AnzahlSpiele3, AktuelleRunde as the number of the player whose turn it is, and the name shown in
 * SpielerText. In these tests the turn goes 2, 3, and then back to 2.
 */
using UnityEngine;
using Xunit;

public class MehrspielerTests : Spiel {

	// Three players; the word is given, the round starts.
	string NeuesSpiel (params string[] prefs) {
		Starte (prefs);
		return Befehl ("click MehrspielerBtn", "type AnzahlSpieler 3", "type NameSpieler1 Ana", "type NameSpieler2 Luis",
			"type NameSpieler3 Eva", "type Wort gato", "click NextMPWortBg");
	}

	[Fact]
	public void NeuesSpielLoeschtSpielerKeysUndSpieler2RaetZuerst () {
		// Stale keys from an earlier game are seeded, including ones for a fourth player beyond
		// the three entered.
		NeuesSpiel ("AktuelleRunde int 3", "Kristalle1 int 40", "Kristalle3 int 60", "AnzahlSpiele3 int 2", "AnzahlSpiele4 int 5");
		// A new game removes those keys, sets the turn to player 2 and counts one game for that
		// player.
		Assert.Equal (2, PlayerPrefs.GetInt ("AktuelleRunde"));
		Assert.False (PlayerPrefs.HasKey ("Kristalle1"));
		Assert.False (PlayerPrefs.HasKey ("Kristalle3"));
		Assert.False (PlayerPrefs.HasKey ("AnzahlSpiele3"));
		Assert.False (PlayerPrefs.HasKey ("AnzahlSpiele4"));
		Assert.Equal (1, PlayerPrefs.GetInt ("AnzahlSpiele2"));
		Assert.Equal ("Luis", Text ("SpielerText"));
		Assert.Null (GameObject.Find ("Mehrspieler(Clone)"));
	}

	[Fact]
	public void GewonneneRundeZahltDemSpielerUndGibtWeiter () {
		NeuesSpiel ();
		Errate ();
		// "gato" pays 20 * (4 + 1) = 100 to the guessing player's own key, while the single-player
		// Kristalle stays 0.
		Assert.Equal (100, PlayerPrefs.GetInt ("Kristalle2"));
		Assert.Equal (3, PlayerPrefs.GetInt ("AktuelleRunde"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Kristalle"));
		Assert.NotNull (GameObject.Find ("GewonnenMP(Clone)"));

		Befehl ("click BackBtnBG", "type Wort perro", "click NextMPWortBg");
		Assert.Equal ("Eva", Text ("SpielerText"));
		// Eva's round shows her own crystal count, which is still 0.
		Assert.Equal ("0", Text ("kristallText"));
		Assert.Equal (1, PlayerPrefs.GetInt ("AnzahlSpiele3"));
	}

	[Fact]
	public void VerloreneRundenGebenWeiterUndNachDemLetztenIstSpieler2Dran () {
		NeuesSpiel ();
		Verliere ();
		Assert.Equal (3, PlayerPrefs.GetInt ("AktuelleRunde"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Kristalle2"));
		Befehl ("click BackBtnBG", "click NextMPWortBg");
		Assert.Equal ("Eva", Text ("SpielerText"));
		Verliere ();
		Befehl ("click BackBtnBG", "click NextMPWortBg");
		// After player 3 the turn wraps to player 2, whose game count rises to 2.
		Assert.Equal ("Luis", Text ("SpielerText"));
		Assert.Equal (2, PlayerPrefs.GetInt ("AktuelleRunde"));
		Assert.Equal (2, PlayerPrefs.GetInt ("AnzahlSpiele2"));
	}

	[Fact]
	public void GoogleSuchtDasWort () {
		NeuesSpiel ();
		Verliere ();
		// Carriage returns are removed so that the line end can be matched, and the "\n" shows
		// that the query holds the word alone.
		Assert.Contains ("OpenURL: https://www.google.es/?gws_rd=ssl#q=gato\n", Befehl ("click GoogleBg").Replace ("\r", ""));
	}

	[Fact]
	public void ZurueckAusDerRundeZumHauptmenue () {
		NeuesSpiel ();
		Befehl ("click BackBg");
		Assert.Null (GameObject.Find ("GameViewMP(Clone)"));
		Assert.NotNull (GameObject.Find ("MainMenu(Clone)"));
		Assert.Equal (4.05f, GameObject.Find ("GalgenmaennchenTxt").transform.position.y);
	}
}
