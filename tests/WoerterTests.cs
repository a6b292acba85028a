/*
 * Calls WoerterMngrScript directly after a start: SetUebrigeWorteKat rebuilds the remaining lists
 * and shares from saved prefs and has to be called again after the prefs change. getUebrigesWort
 * draws from what is left, and getWortIndex gives the index within that remaining list.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules the round rests on, in WoerterMngrScript.
public class WoerterTests : Spiel {

	[Fact]
	public void GeloesteWoerterWerdenNichtGezogen () {
		// The entries are all "0", yet the first two words are excluded, so the number of entries
		// decides how many words are skipped.
		Starte ("geschaffteWorteTiereSchwer string 0,0");
		WoerterMngrScript w = Woerter;
		w.SetUebrigeWorteKat ();
		for (int i = 0; i < 300; i++) {
			string wort = w.getUebrigesWort ("Tiere", "schwer");
			Assert.DoesNotContain (wort, w.tiereSchwer.Take (2));
			// the index counts in the list that is left
			Assert.Equal (wort, w.tiereSchwer[w.getWortIndex () + 2]);
		}
		// of the two Berufe words left, the last one is drawn too
		PlayerPrefs.SetString ("geschaffteWorteBerufeLeicht", string.Join (",", Enumerable.Repeat ("0", 57)));
		w.SetUebrigeWorteKat ();
		// With 57 entries the last two words, at 57 and 58, remain, and 100 draws should include
		// index 58.
		Assert.Contains (w.berufeLeicht[58], Enumerable.Range (0, 100).Select (i => w.getUebrigesWort ("Berufe", "einfach")));
	}

	[Fact]
	public void FertigeStufeGibtKatDurchGespielt () {
		Starte (Geschafft ("geschaffteWorteNamenLeicht", 16), Geschafft ("geschaffteWorteNamenNormal", 40));
		WoerterMngrScript w = Woerter;
		w.SetUebrigeWorteKat ();
		// A level with all 16 entries returns "KatDurchGespielt", and category and difficulty
		// names are matched case-sensitively, giving "" otherwise.
		Assert.Equal ("KatDurchGespielt", w.getUebrigesWort ("Namen", "einfach"));
		Assert.Equal (w.namenNormal[40], w.getUebrigesWort ("Namen", "normal"));
		Assert.Equal ("", w.getUebrigesWort ("Namen", "Einfach"));
		Assert.Equal ("", w.getUebrigesWort ("namen", "normal"));
	}

	[Fact]
	public void AnteileZaehlenDieGespeichertenEintraege () {
		Starte ("geschaffteWorteBerufeSchwer string 4,1,7", "geschaffteWorteBerufeNormal string ");
		WoerterMngrScript w = Woerter;
		w.SetUebrigeWorteKat ();
		// Three entries out of 32 words give 3 / 32 whatever their values; an empty string or a
		// missing key counts as 0.
		Assert.Equal (3f / 32, w.geschafftProzentberufeSchwer);
		Assert.Equal (0f, w.geschafftProzentberufeNormal);
		Assert.Equal (0f, w.geschafftProzentberufeLeicht);

		// Deleting the key and recomputing brings the share back to 0.
		PlayerPrefs.DeleteKey ("geschaffteWorteBerufeSchwer");
		w.SetUebrigeWorteKat ();
		Assert.Equal (0f, w.geschafftProzentberufeSchwer);
	}
}
