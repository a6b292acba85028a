/*
 * Drives the single-player path through the shared Spiel base: each test writes saved prefs with
 * Starte, clicks through the main menu, category and difficulty screens with Befehl, and then
 * checks scene objects by name, UI texts and PlayerPrefs. Rounds are won with Errate, which clicks
 * each distinct letter once, or lost with Verliere, which clicks nine letters the word lacks.
 * Geschafft fills a level's solved list with n entries, so only the last words of that list are
 * left to draw. What the game prints, such as sounds, opened URLs and banner calls, is matched in
 * the text that Befehl returns.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class EinzelspielerTests : Spiel {

	[Fact]
	public void KategorienZeigenFortschrittUndSchloesserNachKristallen () {
		// 30 of 171 Comics words: round(60 * 0.5) = 30, 30 / 171 = 17.5 %
		Starte ("Kristalle int 12000", Geschafft ("geschaffteWorteComicsLeicht", 30));
		Befehl ("click SpielenBtn");
		// 30 / 171 is 17.54 %, which the label rounds to 18, while the bar keeps the exact
		// fraction and is checked to three decimals.
		Assert.Equal ("18 %", Text ("ProzentComicsTxt"));
		Assert.Equal ("0 %", Text ("ProzentTiereTxt"));
		Assert.Equal ("12000", Text ("KristalleTxt2"));
		Assert.Equal (30f / 171, GameObject.Find ("ComicsBalkenInner").transform.localScale.x, 3);
		// With 12000 crystals the Koerper and Laender lock icons are gone but the Marken icon
		// stays, so each category has its own crystal threshold.
		Assert.Null (GameObject.Find ("BGIconKoerper"));
		Assert.Null (GameObject.Find ("BGIconLaender"));
		Assert.NotNull (GameObject.Find ("BGIconMarken"));
		// Leaving the category screen tears down the banner, which shows up as a printed line.
		Assert.Contains ("AdMob: destroyBanner", Befehl ("click ZurueckKategorie"));
		Assert.Null (GameObject.Find ("ChooseKategorie(Clone)"));
		Assert.NotNull (GameObject.Find ("SpielenBtn"));
	}

	[Fact]
	public void KategorieMitZuWenigKristallenZeigtHinweisSonstSchwierigkeit () {
		// 4999 is one crystal short of the 5000 that Koerper needs, so the hint opens and no
		// category is saved.
		Starte ("Kristalle int 4999");
		Befehl ("click SpielenBtn", "click KatKoerper");
		Assert.Equal ("Tienes cristales demasiado pequeños! \n \n Para la categoría de cuerpo se necesitan 5000 cristales", Text ("HinweisTxt"));
		Assert.False (PlayerPrefs.HasKey ("AktiveKategorie"));
		Befehl ("click HinweisOk");
		Assert.Null (GameObject.Find ("HinweisZuWenigKristalle(Clone)"));
		// Once the hint is closed, the category screen is back in view at y 0.
		Assert.Equal (0f, GameObject.Find ("ChooseKategorie(Clone)").transform.position.y);

		// Starte rewrites the prefs file, so this part runs on exactly 5000 crystals, the lowest
		// amount that is accepted.
		Starte ("Kristalle int 5000");
		Befehl ("click SpielenBtn", "click KatKoerper");
		Assert.Equal ("Koerper", PlayerPrefs.GetString ("AktiveKategorie"));
		Assert.Null (GameObject.Find ("ChooseKategorie(Clone)"));
		Assert.NotNull (GameObject.Find ("ChooseSchwierigkeit(Clone)"));
	}

	[Fact]
	public void SchwierigkeitZeigtTitelUndFortschrittUndGehtZurueck () {
		// 19 of the 76 normal Tiere words
		Starte (Geschafft ("geschaffteWorteTiereNormal", 19));
		Befehl ("click SpielenBtn", "click KatTiere");
		// 19 / 76 is 0.25 and shows as 25 %, while the untouched easy level shows 0 %.
		Assert.Equal ("0 %", Text ("LeichtProzessTxt"));
		Assert.Equal ("25 %", Text ("MittelProzessTxt"));
		Assert.Equal ("Tiere", GameObject.Find ("TitelTiere(Clone)").GetComponent<UnityEngine.UI.Text> ().text);
		Befehl ("click ZurueckSchwierigkeit");
		Assert.Null (GameObject.Find ("ChooseSchwierigkeit(Clone)"));
		Assert.NotNull (GameObject.Find ("KatTiere"));
	}

	[Fact]
	public void SchwierigkeitWaehlenStartetRundeMitWortDerListe () {
		Starte ();
		Befehl ("click SpielenBtn", "click KatTiere", "click Schwer");
		// The button stores the lowercase "schwer", the same spelling that getUebrigesWort takes
		// as a difficulty.
		Assert.Equal ("schwer", PlayerPrefs.GetString ("Schwierigkeit"));
		Assert.Null (GameObject.Find ("ChooseSchwierigkeit(Clone)"));
		Assert.Equal (0f, GameObject.Find ("GameView(Clone)").transform.position.x);
		// Only the label of the chosen category is present, and the others are absent.
		Assert.Equal ("Tiere", Text ("KategorieTiere"));
		Assert.Null (GameObject.Find ("KategorieBerufe"));
		// Wort reads AktuellesWort from PlayerPrefs, so the drawn word has to come from the hard
		// Tiere list.
		Assert.Contains (Wort, Woerter.tiereSchwer);
	}

	[Fact]
	public void GewonneneRundeSpeichertWortUndZahltKristalle () {
		Starte ();
		Befehl ("click SpielenBtn", "click KatTiere", "click Leicht");
		string wort = Wort;
		Errate ();
		// With one solved word the key holds a single index, so int.Parse works, and that index
		// leads back to the word in the full list.
		int index = int.Parse (PlayerPrefs.GetString ("geschaffteWorteTiereLeicht"));
		Assert.Equal (wort, Woerter.tiereLeicht[index]);
		// The pay is 20 crystals per letter, spaces left out, plus 20; a four-letter word gives 20
		// * 5 = 100.
		Assert.Equal (20 * (wort.Replace (" ", "").Length + 1), PlayerPrefs.GetInt ("Kristalle"));
		Assert.Equal (PlayerPrefs.GetInt ("Kristalle").ToString (), Text ("kristallText"));
		Assert.NotNull (GameObject.Find ("Gewonnen(Clone)"));
		// After the round the letter buttons are gone and the title text is shown again.
		Assert.Null (GameObject.Find ("BuchstabenBG"));
		Assert.NotNull (GameObject.Find ("GalgenmaennchenTxt"));
	}

	[Fact]
	public void VerloreneRundeNachNeunFalschenZeigtDasWort () {
		Starte ();
		Befehl ("click SpielenBtn", "click KatTiere", "click Leicht");
		string wort = Wort;
		// The first eight wrong letters leave the round running and only the ninth ends it.
		string[] falsche = Beispiel.Buchstaben.Where (c => !wort.ToLower ().Contains (c)).Take (9).Select (c => "click " + c).ToArray ();
		Befehl (falsche.Take (8).ToArray ());
		Assert.Null (GameObject.Find ("Gewonnen(Clone)"));
		string ausgabe = Befehl (falsche[8]);
		Assert.Contains ("Sound: GameManager.verlorenSnd", ausgabe);
		Assert.NotNull (GameObject.Find ("Gewonnen(Clone)"));
		// Once the round is lost, the revealed boxes hold the whole word in lowercase with no
		// spaces.
		string gezeigt = string.Concat (GameObject.Find ("RichtigeBuchstaben").GetComponentsInChildren<UnityEngine.UI.Text> ().Select (t => t.text));
		Assert.Equal (wort.ToLower ().Replace (" ", ""), gezeigt);
		// A lost round pays nothing and records no solved word.
		Assert.Equal (0, PlayerPrefs.GetInt ("Kristalle"));
		Assert.False (PlayerPrefs.HasKey ("geschaffteWorteTiereLeicht"));
	}

	[Fact]
	public void ZweiWoerterNutzenBeideZeilen () {
		// one of the last two Comics words is drawn, each of two words; the second row starts at 14
		Starte (Geschafft ("geschaffteWorteComicsLeicht", 58));
		Befehl ("click SpielenBtn", "click KatComics", "click Leicht");
		Assert.Contains (Wort, new[] { "Jane Foster", "Detective Conan" });
		string[] teile = Wort.Split (' ');
		// The first word's question marks are numbered 1 to its length, so for "Jane Foster"
		// Fragezeichen4 exists and Fragezeichen5 does not.
		Assert.NotNull (GameObject.Find ("Fragezeichen" + teile[0].Length));
		Assert.Null (GameObject.Find ("Fragezeichen" + (teile[0].Length + 1)));
		// The second row starts at 14, so its last mark is 13 plus its length: 19 exists for
		// "Foster" and 20 does not.
		Assert.NotNull (GameObject.Find ("Fragezeichen" + (13 + teile[1].Length)));
		Assert.Null (GameObject.Find ("Fragezeichen" + (14 + teile[1].Length)));
		Errate ();
		// Letters of both words count toward the pay and the space does not.
		Assert.Equal (20 * (teile[0].Length + teile[1].Length + 1), PlayerPrefs.GetInt ("Kristalle"));
		Assert.NotNull (GameObject.Find ("Gewonnen(Clone)"));
	}

	[Fact]
	public void DurchgespielteKategorieLaesstSichNeuBeginnen () {
		// 15 of 16 Namen words solved: "Maximiliano" is left
		Starte (Geschafft ("geschaffteWorteNamenLeicht", 15));
		Befehl ("click SpielenBtn", "click KatNamen", "click Leicht");
		// Solving the last word plays katDurchSnd and opens the completed screen instead of the
		// win screen, with all 16 indices saved.
		string ausgabe = Errate ();
		Assert.Contains ("Sound: GameManager.katDurchSnd", ausgabe);
		Assert.NotNull (GameObject.Find ("KategDurchgespielt(Clone)"));
		Assert.Null (GameObject.Find ("Gewonnen(Clone)"));
		Assert.Equal (16, PlayerPrefs.GetString ("geschaffteWorteNamenLeicht").Split (',').Length);
		// No category achievement is given, because the normal and hard Namen levels are still
		// open.
		Assert.False (PlayerPrefs.HasKey ("ErfolgNamen"));

		// NextBg clears this level's solved list and starts exactly one new round from the full
		// list.
		Befehl ("click NextBg");
		Assert.False (PlayerPrefs.HasKey ("geschaffteWorteNamenLeicht"));
		Assert.Null (GameObject.Find ("KategDurchgespielt(Clone)"));
		Assert.Single (Engine.Roots, r => r.name == "GameView(Clone)");
		Assert.Contains (Wort, Woerter.namenLeicht);
	}

	[Fact]
	public void GoogleSuchtKategorieUndWort () {
		// the last DStaedte word is left: "Puente Genil"
		Starte (Geschafft ("geschaffteWorteDStaedteLeicht", 23));
		Befehl ("click SpielenBtn", "click KatDStaedte", "click Leicht");
		Verliere ();
		// The search text is the category's phrase followed by the word.
		Assert.Contains ("OpenURL: https://www.google.es/?gws_rd=ssl#q=ciudades alemanas Puente Genil", Befehl ("click GoogleBg"));
	}

	[Fact]
	public void ZurueckAusDerRundeUndVomErgebnisZumHauptmenue () {
		Starte ();
		Befehl ("click SpielenBtn", "click KatTiere", "click Leicht");
		// The title is moved away during a round and is back at y 4.05 after leaving, both from
		// the round and from the result screen.
		Assert.Null (GameObject.Find ("GalgenmaennchenTxt"));
		Befehl ("click BackBg");
		Assert.Null (GameObject.Find ("GameView(Clone)"));
		Assert.NotNull (GameObject.Find ("MainMenu(Clone)"));
		Assert.Equal (4.05f, GameObject.Find ("GalgenmaennchenTxt").transform.position.y);

		Befehl ("click SpielenBtn", "click KatTiere", "click Leicht");
		Verliere ();
		Befehl ("click BackBtnBG");
		Assert.Null (GameObject.Find ("GameView(Clone)"));
		Assert.NotNull (GameObject.Find ("MainMenu(Clone)"));
		Assert.Equal (4.05f, GameObject.Find ("GalgenmaennchenTxt").transform.position.y);
	}

	[Fact]
	public void KristalleSchaltenKategorieFreiUndAlleStufenGebenErfolg () {
		// 4990 crystals plus the pay for "Maximiliano" (20 * 12 = 240) passes 5000, so Koerper
		// unlocks but Laender does not, and with normal and hard already full, finishing easy
		// completes Namen.
		Starte ("Kristalle int 4990", Geschafft ("geschaffteWorteNamenLeicht", 15),
			Geschafft ("geschaffteWorteNamenNormal", 41), Geschafft ("geschaffteWorteNamenSchwer", 142));
		Befehl ("click SpielenBtn", "click KatNamen", "click Leicht");
		string ausgabe = Errate ();
		Assert.Equal ("yes", PlayerPrefs.GetString ("UnlockedKoerper"));
		Assert.False (PlayerPrefs.HasKey ("UnlockedLaender"));
		Assert.Equal ("yes", PlayerPrefs.GetString ("ErfolgNamen"));
		// Two achievement sounds are printed in this one round.
		Assert.Equal (2, ausgabe.Split ('\n').Count (l => l.StartsWith ("Sound: ErfolgScript")));

		// Neustart keeps the saved prefs, so a Koerper icon that stays hidden shows the unlock was
		// stored.
		Neustart ();
		Befehl ("click SpielenBtn");
		Assert.Null (GameObject.Find ("BGIconKoerper"));
	}
}
