/*
 * Builds the category-selection screen from saved state. It reads the stored crystal count and
 * hides one background icon for each threshold that count has reached. Then, for each of sixteen
 * categories, it turns the word manager's per-difficulty completion fractions into one overall
 * ratio. Each ratio sets the horizontal scale of that category's inner bar and a whole-percent
 * label. Everything runs once in Start, and every lookup result is used without a null check, so
 * the word manager and every named bar, label and icon must be present and active when the scene
 * starts.
 */
using UnityEngine;

public class ChooseKatMngr : MonoBehaviour {

	/// <summary>
	/// Found by name in Start; holds the word arrays and completion fractions that every progress
	/// block below reads.
	/// </summary>
	WoerterMngrScript _woerterMngr;
	/// <summary>
	/// Stored crystal count; stays 0 when nothing has been saved under Kristalle yet.
	/// </summary>
	private int _anzahlKristalle = 0;
	
	
	void  Start () {
		
		// GameObject.Find returns only active objects, so the object named WorterManager must be
		// active and carry a WoerterMngrScript when this scene loads.
		_woerterMngr = GameObject.Find ("WorterManager").GetComponent<WoerterMngrScript>();
		
		if(PlayerPrefs.HasKey("Kristalle")) {
			_anzahlKristalle = PlayerPrefs.GetInt("Kristalle");
		}
		// The thresholds rise and are checked independently, so a count hides every icon up to its
		// level. For example, 30000 hides the Koerper, Laender, Marken, Musik and Nahrung icons
		// but leaves Labor (32000) and all later ones visible. Each icon must still be active
		// here, because Find skips inactive objects.
		if(_anzahlKristalle >= 5000) {
			GameObject.Find("BGIconKoerper").SetActive(false);
		}
		if(_anzahlKristalle >= 10000) {
			GameObject.Find("BGIconLaender").SetActive(false);
		}
		if(_anzahlKristalle >= 15000) {
			GameObject.Find("BGIconMarken").SetActive(false);
		}
		if(_anzahlKristalle >= 20000) {
			GameObject.Find("BGIconMusik").SetActive(false);
		}
		if(_anzahlKristalle >= 25000) {
			GameObject.Find("BGIconNahrung").SetActive(false);
		}
		if(_anzahlKristalle >= 32000) {
			GameObject.Find("BGIconLabor").SetActive(false);
		}
		if(_anzahlKristalle >= 40000) {
			GameObject.Find("BGIconPflanzen").SetActive(false);
		}
		if(_anzahlKristalle >= 48000) {
			GameObject.Find("BGIconPromis").SetActive(false);
		}
		if(_anzahlKristalle >= 55000) {
			GameObject.Find("BGIconReligion").SetActive(false);
		}
		if(_anzahlKristalle >= 85000) {
			GameObject.Find("BGIconSport").SetActive(false);
		}
		if(_anzahlKristalle >= 95000) {
			GameObject.Find("BGIconStaedte").SetActive(false);
		}
		
		// Called before any of the word manager's progress values below are read; keep it ahead of
		// the calculations if this method is reordered.
		_woerterMngr.SetUebrigeWorteKat();
		
		//Comics Fortschritt anzeigen
		int proz = 0;
		// Each difficulty's solved count is its array length times its completion fraction,
		// rounded separately. With 40 easy words at 0.5, 30 normal at 0.1 and 30 hard at 0, proz
		// becomes 20 + 3 + 0 = 23.
		proz = Mathf.RoundToInt(_woerterMngr.comicsLeicht.Length * _woerterMngr.geschafftProzentcomicsLeicht);
		proz += Mathf.RoundToInt(_woerterMngr.comicsNormal.Length * _woerterMngr.geschafftProzentcomicsNormal);
		proz += Mathf.RoundToInt(_woerterMngr.comicsSchwer.Length * _woerterMngr.geschafftProzentcomicsSchwer);
		// The total is the plain word count over all three difficulties, 40 + 30 + 30 = 100 in the
		// example above.
		int ges = 0;
		ges = _woerterMngr.comicsLeicht.Length;
		ges += _woerterMngr.comicsNormal.Length;
		ges += _woerterMngr.comicsSchwer.Length;
		// Ratio of solved to total words, 23 / 100 = 0.23 in the example; the division needs at
		// least one word across the three arrays.
		float status = (float)proz / (float)ges;
		// Caps the ratio at 1, so the bar never grows past its full width whatever the stored
		// fractions hold.
		if(status > 1) { status = 1; }
		// The comics bar tweens from its current scale to the ratio over 0.4 seconds after a
		// 0.45-second delay instead of jumping there; only x is animated, so the height stays as
		// it is.
		iTween.ScaleTo(GameObject.Find("ComicsBalkenInner"), iTween.Hash("easetype","linear", "x",status, "time",0.4f, "delay",0.45f));
		// The label shows the capped ratio as a whole percent, "23 %" for 0.23.
		GameObject.Find("ProzentComicsTxt").GetComponent<UnityEngine.UI.Text>().text = (status*100).ToString("0") + " %";
		
		//Computer Fortschritt anzeigen
		int proz1 = 0;
		// Same weighting as for comics, using the three computer arrays and their fractions.
		proz1 = Mathf.RoundToInt(_woerterMngr.computerLeicht.Length * _woerterMngr.geschafftProzentcomputerLeicht);
		proz1 += Mathf.RoundToInt(_woerterMngr.computerNormal.Length * _woerterMngr.geschafftProzentcomputerNormal);
		proz1 += Mathf.RoundToInt(_woerterMngr.computerSchwer.Length * _woerterMngr.geschafftProzentcomputerSchwer);
		int ges1 = 0;
		ges1 = _woerterMngr.computerLeicht.Length;
		ges1 += _woerterMngr.computerNormal.Length;
		ges1 += _woerterMngr.computerSchwer.Length;
		float status1 = (float)proz1 / (float)ges1;
		if(status1 > 1) { status1 = 1; }
		// Animated like the comics bar, but its delay is 0.05 seconds longer, so its fill starts
		// just after the comics bar's.
		iTween.ScaleTo(GameObject.Find("ComputerBalkenInner"), iTween.Hash("easetype","linear", "x",status1, "time",0.4f, "delay",0.5f));
		GameObject.Find("ProzentComputerTxt").GetComponent<UnityEngine.UI.Text>().text = (status1*100).ToString("0") + " %";
		
		//Film Fortschritt anzeigen
		int proz2 = 0;
		proz2 = Mathf.RoundToInt(_woerterMngr.filmLeicht.Length * _woerterMngr.geschafftProzentfilmLeicht);
		proz2 += Mathf.RoundToInt(_woerterMngr.filmNormal.Length * _woerterMngr.geschafftProzentfilmNormal);
		proz2 += Mathf.RoundToInt(_woerterMngr.filmSchwer.Length * _woerterMngr.geschafftProzentfilmSchwer);
		int ges2 = 0;
		ges2 = _woerterMngr.filmLeicht.Length;
		ges2 += _woerterMngr.filmNormal.Length;
		ges2 += _woerterMngr.filmSchwer.Length;
		float status2 = (float)proz2 / (float)ges2;
		if(status2 > 1) { status2 = 1; }
		// From film onward, each bar is set straight to its final width with no animation, and its
		// y and z scale are forced to 1.
		GameObject.Find("FilmBalkenInner").transform.localScale = new Vector3(status2, 1, 1);
		GameObject.Find("ProzentFilmTxt").GetComponent<UnityEngine.UI.Text>().text = (status2*100).ToString("0") + " %";
		
		//Geschichte Fortschritt anzeigen
		int proz3 = 0;
		// History progress, weighted the same way from the three geschichte arrays and fractions.
		proz3 = Mathf.RoundToInt(_woerterMngr.geschichteLeicht.Length * _woerterMngr.geschafftProzentgeschichteLeicht);
		proz3 += Mathf.RoundToInt(_woerterMngr.geschichteNormal.Length * _woerterMngr.geschafftProzentgeschichteNormal);
		proz3 += Mathf.RoundToInt(_woerterMngr.geschichteSchwer.Length * _woerterMngr.geschafftProzentgeschichteSchwer);
		int ges3 = 0;
		ges3 = _woerterMngr.geschichteLeicht.Length;
		ges3 += _woerterMngr.geschichteNormal.Length;
		ges3 += _woerterMngr.geschichteSchwer.Length;
		float status3 = (float)proz3 / (float)ges3;
		if(status3 > 1) { status3 = 1; }
		GameObject.Find("GeschichteBalkenInner").transform.localScale = new Vector3(status3, 1, 1);
		GameObject.Find("ProzentGeschichteTxt").GetComponent<UnityEngine.UI.Text>().text = (status3*100).ToString("0") + " %";
		
		//Koerper Fortschritt anzeigen
		int proz4 = 0;
		// This bar is computed whether or not BGIconKoerper was hidden above; the crystal
		// thresholds and the progress bars don't depend on each other.
		proz4 = Mathf.RoundToInt(_woerterMngr.koerperLeicht.Length * _woerterMngr.geschafftProzentkoerperLeicht);
		proz4 += Mathf.RoundToInt(_woerterMngr.koerperNormal.Length * _woerterMngr.geschafftProzentkoerperNormal);
		proz4 += Mathf.RoundToInt(_woerterMngr.koerperSchwer.Length * _woerterMngr.geschafftProzentkoerperSchwer);
		int ges4 = 0;
		ges4 = _woerterMngr.koerperLeicht.Length;
		ges4 += _woerterMngr.koerperNormal.Length;
		ges4 += _woerterMngr.koerperSchwer.Length;
		float status4 = (float)proz4 / (float)ges4;
		if(status4 > 1) { status4 = 1; }
		GameObject.Find("KoerperBalkenInner").transform.localScale = new Vector3(status4, 1, 1);
		GameObject.Find("ProzentKoerperTxt").GetComponent<UnityEngine.UI.Text>().text = (status4*100).ToString("0") + " %";
		
		//Laender Fortschritt anzeigen
		int proz5 = 0;
		// Laender progress; its icon was hidden above once the count reached 10000.
		proz5 = Mathf.RoundToInt(_woerterMngr.laenderLeicht.Length * _woerterMngr.geschafftProzentlaenderLeicht);
		proz5 += Mathf.RoundToInt(_woerterMngr.laenderNormal.Length * _woerterMngr.geschafftProzentlaenderNormal);
		proz5 += Mathf.RoundToInt(_woerterMngr.laenderSchwer.Length * _woerterMngr.geschafftProzentlaenderSchwer);
		int ges5 = 0;
		ges5 = _woerterMngr.laenderLeicht.Length;
		ges5 += _woerterMngr.laenderNormal.Length;
		ges5 += _woerterMngr.laenderSchwer.Length;
		float status5 = (float)proz5 / (float)ges5;
		if(status5 > 1) { status5 = 1; }
		GameObject.Find("LaenderBalkenInner").transform.localScale = new Vector3(status5, 1, 1);
		GameObject.Find("ProzentLaenderTxt").GetComponent<UnityEngine.UI.Text>().text = (status5*100).ToString("0") + " %";
		
		//Marken Fortschritt anzeigen
		int proz6 = 0;
		// Marken progress; its icon was hidden above once the count reached 15000.
		proz6 = Mathf.RoundToInt(_woerterMngr.markenLeicht.Length * _woerterMngr.geschafftProzentmarkenLeicht);
		proz6 += Mathf.RoundToInt(_woerterMngr.markenNormal.Length * _woerterMngr.geschafftProzentmarkenNormal);
		proz6 += Mathf.RoundToInt(_woerterMngr.markenSchwer.Length * _woerterMngr.geschafftProzentmarkenSchwer);
		int ges6 = 0;
		ges6 = _woerterMngr.markenLeicht.Length;
		ges6 += _woerterMngr.markenNormal.Length;
		ges6 += _woerterMngr.markenSchwer.Length;
		float status6 = (float)proz6 / (float)ges6;
		if(status6 > 1) { status6 = 1; }
		GameObject.Find("MarkenBalkenInner").transform.localScale = new Vector3(status6, 1, 1);
		GameObject.Find("ProzentMarkenTxt").GetComponent<UnityEngine.UI.Text>().text = (status6*100).ToString("0") + " %";
		
		//Musiker Fortschritt anzeigen
		int proz7 = 0;
		// The musiker arrays feed objects named Musiker, while the icon hidden at 20000 crystals
		// is named BGIconMusik.
		proz7 = Mathf.RoundToInt(_woerterMngr.musikerLeicht.Length * _woerterMngr.geschafftProzentmusikerLeicht);
		proz7 += Mathf.RoundToInt(_woerterMngr.musikerNormal.Length * _woerterMngr.geschafftProzentmusikerNormal);
		proz7 += Mathf.RoundToInt(_woerterMngr.musikerSchwer.Length * _woerterMngr.geschafftProzentmusikerSchwer);
		int ges7 = 0;
		ges7 = _woerterMngr.musikerLeicht.Length;
		ges7 += _woerterMngr.musikerNormal.Length;
		ges7 += _woerterMngr.musikerSchwer.Length;
		float status7 = (float)proz7 / (float)ges7;
		if(status7 > 1) { status7 = 1; }
		GameObject.Find("MusikerBalkenInner").transform.localScale = new Vector3(status7, 1, 1);
		GameObject.Find("ProzentMusikerTxt").GetComponent<UnityEngine.UI.Text>().text = (status7*100).ToString("0") + " %";
		
		//Nahrung Fortschritt anzeigen
		int proz8 = 0;
		// Nahrung progress; its icon threshold above is 25000.
		proz8 = Mathf.RoundToInt(_woerterMngr.nahrungLeicht.Length * _woerterMngr.geschafftProzentnahrungLeicht);
		proz8 += Mathf.RoundToInt(_woerterMngr.nahrungNormal.Length * _woerterMngr.geschafftProzentnahrungNormal);
		proz8 += Mathf.RoundToInt(_woerterMngr.nahrungSchwer.Length * _woerterMngr.geschafftProzentnahrungSchwer);
		int ges8 = 0;
		ges8 = _woerterMngr.nahrungLeicht.Length;
		ges8 += _woerterMngr.nahrungNormal.Length;
		ges8 += _woerterMngr.nahrungSchwer.Length;
		float status8 = (float)proz8 / (float)ges8;
		if(status8 > 1) { status8 = 1; }
		GameObject.Find("NahrungBalkenInner").transform.localScale = new Vector3(status8, 1, 1);
		GameObject.Find("ProzentNahrungTxt").GetComponent<UnityEngine.UI.Text>().text = (status8*100).ToString("0") + " %";
		
		//Naturwissenschaften Fortschritt anzeigen
		int proz9 = 0;
		// The naturw arrays feed objects spelled out as Naturwissenschaften; no icon with either
		// name is hidden above.
		proz9 = Mathf.RoundToInt(_woerterMngr.naturwLeicht.Length * _woerterMngr.geschafftProzentnaturwLeicht);
		proz9 += Mathf.RoundToInt(_woerterMngr.naturwNormal.Length * _woerterMngr.geschafftProzentnaturwNormal);
		proz9 += Mathf.RoundToInt(_woerterMngr.naturwSchwer.Length * _woerterMngr.geschafftProzentnaturwSchwer);
		int ges9 = 0;
		ges9 = _woerterMngr.naturwLeicht.Length;
		ges9 += _woerterMngr.naturwNormal.Length;
		ges9 += _woerterMngr.naturwSchwer.Length;
		float status9 = (float)proz9 / (float)ges9;
		if(status9 > 1) { status9 = 1; }
		GameObject.Find("NaturwissenschaftenBalkenInner").transform.localScale = new Vector3(status9, 1, 1);
		GameObject.Find("ProzentNaturwissenschaftenTxt").GetComponent<UnityEngine.UI.Text>().text = (status9*100).ToString("0") + " %";
		
		//Pflanzen Fortschritt anzeigen
		int proz10 = 0;
		proz10 = Mathf.RoundToInt(_woerterMngr.pflanzenLeicht.Length * _woerterMngr.geschafftProzentpflanzenLeicht);
		proz10 += Mathf.RoundToInt(_woerterMngr.pflanzenNormal.Length * _woerterMngr.geschafftProzentpflanzenNormal);
		proz10 += Mathf.RoundToInt(_woerterMngr.pflanzenSchwer.Length * _woerterMngr.geschafftProzentpflanzenSchwer);
		int ges10 = 0;
		ges10 = _woerterMngr.pflanzenLeicht.Length;
		ges10 += _woerterMngr.pflanzenNormal.Length;
		ges10 += _woerterMngr.pflanzenSchwer.Length;
		float status10 = (float)proz10 / (float)ges10;
		if(status10 > 1) { status10 = 1; }
		// This bar object is named PflanzenProzessBalkenInner, unlike the CategoryBalkenInner
		// pattern of the others, so a scene rename must keep this string in step.
		GameObject.Find("PflanzenProzessBalkenInner").transform.localScale = new Vector3(status10, 1, 1);
		GameObject.Find("ProzentPflanzenTxt").GetComponent<UnityEngine.UI.Text>().text = (status10*100).ToString("0") + " %";
		
		//Promis Fortschritt anzeigen
		int proz11 = 0;
		// Promis progress; its icon threshold above is 48000.
		proz11 = Mathf.RoundToInt(_woerterMngr.promisLeicht.Length * _woerterMngr.geschafftProzentpromisLeicht);
		proz11 += Mathf.RoundToInt(_woerterMngr.promisNormal.Length * _woerterMngr.geschafftProzentpromisNormal);
		proz11 += Mathf.RoundToInt(_woerterMngr.promisSchwer.Length * _woerterMngr.geschafftProzentpromisSchwer);
		int ges11 = 0;
		ges11 = _woerterMngr.promisLeicht.Length;
		ges11 += _woerterMngr.promisNormal.Length;
		ges11 += _woerterMngr.promisSchwer.Length;
		float status11 = (float)proz11 / (float)ges11;
		if(status11 > 1) { status11 = 1; }
		GameObject.Find("PromisBalkenInner").transform.localScale = new Vector3(status11, 1, 1);
		GameObject.Find("ProzentPromisTxt").GetComponent<UnityEngine.UI.Text>().text = (status11*100).ToString("0") + " %";
		
		//Religion Fortschritt anzeigen
		int proz12 = 0;
		// Religion progress; its icon threshold above is 55000.
		proz12 = Mathf.RoundToInt(_woerterMngr.religionLeicht.Length * _woerterMngr.geschafftProzentreligionLeicht);
		proz12 += Mathf.RoundToInt(_woerterMngr.religionNormal.Length * _woerterMngr.geschafftProzentreligionNormal);
		proz12 += Mathf.RoundToInt(_woerterMngr.religionSchwer.Length * _woerterMngr.geschafftProzentreligionSchwer);
		int ges12 = 0;
		ges12 = _woerterMngr.religionLeicht.Length;
		ges12 += _woerterMngr.religionNormal.Length;
		ges12 += _woerterMngr.religionSchwer.Length;
		float status12 = (float)proz12 / (float)ges12;
		if(status12 > 1) { status12 = 1; }
		GameObject.Find("ReligionBalkenInner").transform.localScale = new Vector3(status12, 1, 1);
		GameObject.Find("ProzentReligionTxt").GetComponent<UnityEngine.UI.Text>().text = (status12*100).ToString("0") + " %";
		
		//Sport Fortschritt anzeigen
		int proz13 = 0;
		// Sport progress; its icon threshold above is 85000.
		proz13 = Mathf.RoundToInt(_woerterMngr.sportLeicht.Length * _woerterMngr.geschafftProzentsportLeicht);
		proz13 += Mathf.RoundToInt(_woerterMngr.sportNormal.Length * _woerterMngr.geschafftProzentsportNormal);
		proz13 += Mathf.RoundToInt(_woerterMngr.sportSchwer.Length * _woerterMngr.geschafftProzentsportSchwer);
		int ges13 = 0;
		ges13 = _woerterMngr.sportLeicht.Length;
		ges13 += _woerterMngr.sportNormal.Length;
		ges13 += _woerterMngr.sportSchwer.Length;
		float status13 = (float)proz13 / (float)ges13;
		if(status13 > 1) { status13 = 1; }
		GameObject.Find("SportBalkenInner").transform.localScale = new Vector3(status13, 1, 1);
		GameObject.Find("ProzentSportTxt").GetComponent<UnityEngine.UI.Text>().text = (status13*100).ToString("0") + " %";
		
		//Tiere Fortschritt anzeigen
		int proz14 = 0;
		// Tiere has a bar and label but no icon among the thresholds above.
		proz14 = Mathf.RoundToInt(_woerterMngr.tiereLeicht.Length * _woerterMngr.geschafftProzenttiereLeicht);
		proz14 += Mathf.RoundToInt(_woerterMngr.tiereNormal.Length * _woerterMngr.geschafftProzenttiereNormal);
		proz14 += Mathf.RoundToInt(_woerterMngr.tiereSchwer.Length * _woerterMngr.geschafftProzenttiereSchwer);
		int ges14 = 0;
		ges14 = _woerterMngr.tiereLeicht.Length;
		ges14 += _woerterMngr.tiereNormal.Length;
		ges14 += _woerterMngr.tiereSchwer.Length;
		float status14 = (float)proz14 / (float)ges14;
		if(status14 > 1) { status14 = 1; }
		GameObject.Find("TiereBalkenInner").transform.localScale = new Vector3(status14, 1, 1);
		GameObject.Find("ProzentTiereTxt").GetComponent<UnityEngine.UI.Text>().text = (status14*100).ToString("0") + " %";
		
		//Staedte Fortschritt anzeigen
		int proz15 = 0;
		// Staedte's icon has the highest threshold above, 95000 crystals.
		proz15 = Mathf.RoundToInt(_woerterMngr.staedteLeicht.Length * _woerterMngr.geschafftProzentstaedteLeicht);
		proz15 += Mathf.RoundToInt(_woerterMngr.staedteNormal.Length * _woerterMngr.geschafftProzentstaedteNormal);
		proz15 += Mathf.RoundToInt(_woerterMngr.staedteSchwer.Length * _woerterMngr.geschafftProzentstaedteSchwer);
		int ges15 = 0;
		ges15 = _woerterMngr.staedteLeicht.Length;
		ges15 += _woerterMngr.staedteNormal.Length;
		ges15 += _woerterMngr.staedteSchwer.Length;
		float status15 = (float)proz15 / (float)ges15;
		if(status15 > 1) { status15 = 1; }
		GameObject.Find("StaedteBalkenInner").transform.localScale = new Vector3(status15, 1, 1);
		// Nothing computed here is stored, so the whole screen is rebuilt from saved values each
		// time this component starts.
		GameObject.Find("ProzentStaedteTxt").GetComponent<UnityEngine.UI.Text>().text = (status15*100).ToString("0") + " %";
	}
}
