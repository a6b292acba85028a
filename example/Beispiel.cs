// The host's part, which the Unity editor's scene and prefabs hold in the real game: builds the
// scene and every prefab the scripts instantiate, with blank placeholders for the art, wires the
// public fields as the Inspector would, and feeds the game clicks and typed text from standard
// input. Commands: click NAME, type NAME TEXT, tree, prefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// A UI Button's onClick or an InputField's onEndEdit as wired in the Inspector: each call names a
// target, a method and a fixed value; a null value hands on the typed text.
public class UiEreignis : MonoBehaviour {
	/// <summary>
	/// Ziele, methoden and werte are parallel arrays of the same length, filled together by Ui.
	/// Ausloesen reads entry i of all three as one call.
	/// </summary>
	public UnityEngine.Object[] ziele;
	public string[] methoden;
	public object[] werte;
}

/// <summary>
/// All host state is static. Starte must run before Befehl, because Befehl's prefs command reads
/// prefsDatei and BaueSzene sets mainMenu.
/// </summary>
public static class Beispiel {

	// The categories in the order of the scripts' arrays: name, crystals needed (ChooseKatMngr's
	// lock icons), lock icon, progress bar ("-" for none).
	static readonly string[] KategorieTabelle = {
		"Berufe 0 - -", "Comics 0 - Comics", "Computer 0 - Computer", "DStaedte 0 - -", "Film 0 - Film",
		"Fussball 0 - -", "Geschichte 0 - Geschichte", "Koerper 5000 Koerper Koerper",
		"Laender 10000 Laender Laender", "Marken 15000 Marken Marken", "Mode 0 - -", "Musiker 20000 Musik Musiker",
		"Nahrung 25000 Nahrung Nahrung", "Namen 0 - -", "Naturwissenschaften 32000 Labor Naturwissenschaften",
		"Pflanzen 40000 Pflanzen PflanzenProzess", "Promis 48000 Promis Promis", "Religion 55000 Religion Religion",
		"Sport 85000 Sport Sport", "Staedte 95000 Staedte Staedte", "Suessigkeiten 0 - -", "Tiere 0 - Tiere" };
	// The keys of WoerterMngrScript's category achievements, Erfolg1 to Erfolg22.
	static readonly string[] ErfolgKeys = { "Berufe", "Comics", "Computer", "DStaedte", "Film", "Fussball",
		"Geschichte", "Koerper", "Laender", "Marken", "Mode", "Musik", "Nahrung", "Namen", "Labor", "Pflanzen",
		"Promis", "Religion", "Sport", "Staedte", "Suessigkeiten", "Tiere" };
	/// <summary>
	/// The 32 letters in this order name the letter prefabs ("Buchstabe_" plus the letter), the key
	/// objects under BuchstabenBG and the value each key passes to checkLetter.
	/// </summary>
	public const string Buchstaben = "abcdefghijklmnopqrstuvwxyzáéíóúñ";

	/// <summary>
	/// Caches one clip per "Type.field" name, so every instance of a script gets the same AudioClip
	/// object for a given field.
	/// </summary>
	static readonly Dictionary<string, AudioClip> klaenge = new Dictionary<string, AudioClip> ();
	static string prefsDatei;
	static GameObject mainMenu;

	/// <summary>
	/// The first argument picks the prefs file, with "playerprefs.txt" as the default. After that,
	/// each line of standard input runs as one command until input ends.
	/// </summary>
	public static void Main (string[] args) {
		Starte (args.Length > 0 ? args[0] : "playerprefs.txt");
		string zeile;
		while ((zeile = Console.ReadLine ()) != null) Befehl (zeile);
	}

	/// <summary>
	/// The prefs file is chosen before the scene is built and run, so the scripts' PlayerPrefs
	/// calls go to that file from the start.
	/// </summary>
	public static void Starte (string datei) {
		Engine.Reset ();
		prefsDatei = datei;
		PlayerPrefs.UseFile (datei);
		BaueSzene ();
		Engine.RunUntilIdle ();
		Zeige ();
	}

	public static void Befehl (string zeile) {
		// Splitting into at most three parts keeps the spaces in typed text. For example, "type
		// Wort Hallo Welt" gives "type", "Wort" and "Hallo Welt".
		string[] teile = zeile.Trim ().Split (' ', 3);
		GameObject go = teile.Length > 1 ? GameObject.Find (teile[1]) : null;
		if (teile[0] == "tree") {
			foreach (GameObject root in Engine.Roots) Baum (root, "");
			return;
		}
		if (teile[0] == "prefs") {
			if (File.Exists (prefsDatei))
				foreach (string[] p in File.ReadAllLines (prefsDatei).Select (l => l.Split (' ', 3))) Console.WriteLine (p[0] + " " + p[2]);
			return;
		}
		// Any other command word, or click or type without a NAME, prints the usage line.
		if ((teile[0] != "click" && teile[0] != "type") || teile.Length < 2) {
			Console.WriteLine ("commands: click NAME | type NAME TEXT | tree | prefs");
			return;
		}
		if (go == null) {
			Console.WriteLine ("no active object " + teile[1]);
			return;
		}
		UiEreignis ui = go.GetComponent<UiEreignis> ();
		// The typed text is written into the object's Text before any handler runs. A type command
		// with no TEXT writes the empty string.
		if (teile[0] == "type" && go.GetComponent<Text> () != null) go.GetComponent<Text> ().text = teile.Length > 2 ? teile[2] : "";
		// An object with UiEreignis fires its calls, and a null value receives the text, or ""
		// after a click. Any other object goes to Engine.Click.
		if (ui != null) Ausloesen (ui, teile.Length > 2 ? teile[2] : "");
		else Engine.Click (go);
		Engine.RunUntilIdle ();
		Zeige ();
	}

	static void Ausloesen (UiEreignis ui, string text) {
		for (int i = 0; i < ui.ziele.Length; i++) {
			try {
				// The method is looked up by name on the target's runtime type, and the fixed
				// value is passed boxed as it was given: an int, a string or a bool.
				ui.ziele[i].GetType ().GetMethod (ui.methoden[i]).Invoke (ui.ziele[i], new[] { ui.werte[i] ?? text });
			} catch (TargetInvocationException e) {
				// Only exceptions thrown inside the called method are caught, so the remaining
				// calls of the same event still run.
				Console.WriteLine ("Exception in " + ui.methoden[i] + ": " + e.InnerException);
			}
		}
	}

	// The active screens, what to click or type on them and every active Text.
	static void Zeige () {
		foreach (GameObject root in Engine.Roots.Where (r => r.activeSelf)) {
			GameObject[] alle = root.GetComponentsInChildren<Transform> ().Select (t => t.gameObject).ToArray ();
			// A root with no children and no Text is left out of the listing.
			if (alle.Length == 1 && root.GetComponent<Text> () == null) continue;
			// An object counts as clickable when it has a BoxCollider2D, or a UiEreignis whose
			// values are all fixed. It counts as typeable when any value is null. NameSpieler1,
			// with values 1 and null, is therefore listed under type.
			string klick = string.Join (" ", alle.Where (g => g.GetComponent<BoxCollider2D> () != null
				|| (g.GetComponent<UiEreignis> () != null && g.GetComponent<UiEreignis> ().werte.All (w => w != null))).Select (g => g.name));
			string tippen = string.Join (" ", alle.Where (g => g.GetComponent<UiEreignis> () != null
				&& g.GetComponent<UiEreignis> ().werte.Any (w => w == null)).Select (g => g.name));
			Console.WriteLine ("[" + root.name + "]" + (klick != "" ? " click: " + klick : "") + (tippen != "" ? " type: " + tippen : ""));
			foreach (Text t in root.GetComponentsInChildren<Text> ()) Console.WriteLine ("  " + t.gameObject.name + ": " + t.text);
		}
	}

	static void Baum (GameObject go, string einzug) {
		// An inactive object stops the walk, so its whole subtree is left out of the tree listing.
		if (!go.activeSelf) return;
		Text t = go.GetComponent<Text> ();
		Console.WriteLine (einzug + go.name + (t != null ? ": " + t.text : ""));
		// Only direct children are recursed into, chosen from all descendants by parent, and each
		// level indents two more spaces.
		foreach (Transform kind in go.GetComponentsInChildren<Transform> ().Where (k => k.parent == go.transform)) Baum (kind.gameObject, einzug + "  ");
	}

	public static void BaueSzene () {
		// MainMenu is created first, so Spielansicht can point each GameBack at it. All screens
		// exist as prefabs before any field is wired, so the wiring order between screens does not
		// matter.
		mainMenu = Prefab ("MainMenu");
		GameObject chooseKat = Prefab ("ChooseKategorie"), hinweis = Prefab ("HinweisZuWenigKristalle"),
			chooseSchw = Prefab ("ChooseSchwierigkeit"), gameView = Prefab ("GameView"), gameViewMP = Prefab ("GameViewMP"),
			gewonnen = Prefab ("Gewonnen"), gewonnenMP = Prefab ("GewonnenMP"), durch = Prefab ("KategDurchgespielt"),
			erfolge = Prefab ("Erfolge"), einstellungen = Prefab ("Einstellungen"), mehrApps = Prefab ("MehrApps"),
			mehrspieler = Prefab ("Mehrspieler");
		// Each row splits into name, crystals, icon and bar. For example, "Koerper 5000 Koerper
		// Koerper" gives those four parts.
		string[][] kategorien = KategorieTabelle.Select (k => k.Split (' ')).ToArray ();

		Skript<MainMenuStart> (mainMenu);
		Knopf<HauptmenueBtn> ("SpielenBtn", mainMenu, "ZielGO", chooseKat);
		Knopf<HauptmenueBtn> ("MehrspielerBtn", mainMenu, "ZielGO", mehrspieler);
		Knopf<HauptmenueBtn> ("ErfolgeBtn", mainMenu, "ZielGO", erfolge);
		Knopf<HauptmenueBtn> ("EinstellungenBtn", mainMenu, "ZielGO", einstellungen);

		Knopf<ExitChooseKategorie> ("ZurueckKategorie", chooseKat, "MainMenuGO", mainMenu);
		Txt ("KristalleTxt2", chooseKat, "");
		Skript<ChooseKatMngr> (Neu ("KategorieManager", chooseKat));
		KategorieController kc = Skript<KategorieController> (Neu ("KategorieController", chooseKat),
			"ChooseSchwierigkeit", chooseSchw, "HinweisZuWenigKristalle", hinweis);
		foreach (string[] k in kategorien) {
			GameObject kat = Neu ("Kat" + k[0], chooseKat);
			// Each category button makes two calls in this order: SetBenoetigteKristalle with the
			// row's number, then SetKategorie with its name. KatLaender, for example, passes 10000
			// and then "Laender".
			Ui (kat, kc, "SetBenoetigteKristalle", int.Parse (k[1]), kc, "SetKategorie", k[0]);
			if (k[2] != "-") Neu ("BGIcon" + k[2], kat);
			// Rows whose bar is "-" get neither a bar nor a percent Text. The bar name can differ
			// from the category, as in PflanzenProzessBalkenInner beside ProzentPflanzenTxt.
			if (k[3] == "-") continue;
			Neu (k[3] + "BalkenInner", kat);
			Txt ("Prozent" + k[0] + "Txt", kat, "");
		}
		Knopf<ExitHinweisKristalle> ("HinweisOk", hinweis);
		Txt ("HinweisTxt", hinweis, "");

		// There is one title prefab per category, labelled with its name and in table order, and
		// the whole array goes to ExitSchwierigkeitsgrad as Kategorien.
		GameObject[] titel = kategorien.Select (k => Beschriftet (Prefab ("Titel" + k[0]), k[0])).ToArray ();
		Knopf<ExitSchwierigkeitsgrad> ("ZurueckSchwierigkeit", chooseSchw, "ChooseKatGO", chooseKat, "Kategorien", titel);
		SchwierigkeitController sc = Skript<SchwierigkeitController> (Neu ("SchwierigkeitController", chooseSchw), "GameViewGO", gameView);
		string[] stufen = { "Leicht einfach", "Mittel normal", "Schwer schwer" };
		// Each pair names the button object and the value it passes. The "Leicht" button, for
		// example, calls SetSchwierigkeit("einfach").
		foreach (string[] s in stufen.Select (s => s.Split (' '))) {
			Neu ("Prozess" + s[0], chooseSchw);
			Txt (s[0] + "ProzessTxt", chooseSchw, "");
			Ui (Neu (s[0], chooseSchw), sc, "SetSchwierigkeit", s[1]);
		}

		GameObject[] buchstaben = Buchstaben.Select (b => Beschriftet (Prefab ("Buchstabe_" + b), b.ToString ())).ToArray ();
		// Figuren holds the field pairs that both managers share. Felder extends a copy of it with
		// fields that only the single-player GameManager receives.
		object[] figuren = { "_buchstaben", buchstaben, "_kristall", Prefab ("Kristall"), "MaennchenWeinenGO", Prefab ("WeinenAni"),
			"MaennchenFreudeGO", Prefab ("FreudeAni"), "MaennchenFreudeGO2", Prefab ("ExplosionFreude") };
		List<object> felder = new List<object> (figuren) { "GewonnenGO", gewonnen, "HowToGO", Prefab ("HowTo"), "KategDurchgespielt", durch,
			"TitleKategorie", kategorien.Select (k => Txt ("Kategorie" + k[0], gameView, k[0]).gameObject).ToArray () };
		// The field names come from the loop counter. For example, i = 7 sets Kat7freiGO to the
		// popup prefab Kat7frei.
		for (int i = 1; i <= 3; i++) felder.AddRange (new object[] { "KristalleErfolg" + i + "GO", Popup ("ErfolgKristalle" + i) });
		for (int i = 1; i <= 18; i++) felder.AddRange (new object[] { "Kat" + i + "freiGO", Popup ("Kat" + i + "frei") });
		Spielansicht (gameView, typeof (GameManager), felder.ToArray ());
		Txt ("SpielerText", gameViewMP, "");
		Spielansicht (gameViewMP, typeof (GameManagerMP), figuren.Concat (new object[] { "GewonnenGO", gewonnenMP }).ToArray ());

		Knopf<GoogleWort> ("GoogleBg", gewonnen);
		Knopf<ExitGameView> ("BackBtnBG", gewonnen, "MainMenuGO", mainMenu);
		Knopf<GoogleWortMP> ("GoogleBg", gewonnenMP);
		// The multiplayer win screen's back button goes to the Mehrspieler screen, not to the main
		// menu.
		Knopf<ExitGameView> ("BackBtnBG", gewonnenMP, "MainMenuGO", mehrspieler);
		Knopf<KategorieNochEinmal> ("NextBg", durch, "NextGameGO", gameView);

		Skript<ErfolgeControllerScr> (erfolge);
		GameObject liste = Neu ("ErfolgeListe", erfolge);
		// Builds 25 name and value pairs, Erfolg1 to Erfolg25, each pointing at its own
		// ErfolgMarke child of ErfolgeListe.
		Skript<ErfolgeMngrScr> (liste, Enumerable.Range (1, 25).SelectMany (i => new object[] { "Erfolg" + i, Neu ("ErfolgMarke" + i, liste) }).ToArray ());
		Knopf<ExitErfolge> ("ZurueckErfolge", erfolge, "MainMenuGO", mainMenu);

		Skript<MainMenuStart> (einstellungen);
		Knopf<ExitSettingsScr> ("ZurueckEinstellungen", einstellungen, "MainMenuGO", mainMenu);
		Knopf<MehrSpieleBtn> ("MehrSpieleIconBg", einstellungen, "MehrSpieleGO", mehrApps);
		Knopf<WerbungEntfernen> ("WerbungEntfIconBg", einstellungen);
		Knopf<ExitMehrApps> ("ZurueckMehrApps", mehrApps, "SettingsGO", einstellungen);
		foreach (string link in new[] { "mypiper", "helpthezombies", "deutschewitze" }) Knopf<LinkScript> (link, mehrApps, "link", link);

		Skript<MainMenuStart> (mehrspieler);
		MehrspielerEingabe me = Skript<MehrspielerEingabe> (Neu ("MehrspielerEingabe", mehrspieler));
		Ui (Txt ("AnzahlSpieler", mehrspieler, "").gameObject, me, "SetAnzahlSpieler", null);
		// SetSpielerNummer runs before SetNameSpieler, so "type NameSpieler3 X" stores X under the
		// third player's name.
		for (int n = 1; n <= 4; n++) Ui (Txt ("NameSpieler" + n, mehrspieler, "").gameObject, me, "SetSpielerNummer", n, me, "SetNameSpieler", null);
		Ui (Txt ("Wort", mehrspieler, "").gameObject, me, "SetWort", null);
		Knopf<StartGameMP> ("NextMPWortBg", mehrspieler, "StartGameMPGO", gameViewMP);
		Knopf<ExitSettingsScr> ("ZurueckMehrspieler", mehrspieler, "MainMenuGO", mainMenu);

		Skript<MainControllerScr> (new GameObject ("MainController"), "MainMenuGO", mainMenu);
		// Field Erfolg i gets the popup named after ErfolgKeys[i - 1]. For example, Erfolg12 gets
		// ErfolgMusik.
		Skript<WoerterMngrScript> (new GameObject ("WorterManager"),
			Enumerable.Range (1, 22).SelectMany (i => new object[] { "Erfolg" + i, Popup ("Erfolg" + ErfolgKeys[i - 1]) }).ToArray ());
		Txt ("GalgenmaennchenTxt", null, "Galgenmännchen").transform.localPosition = new Vector3 (0, 4.05f, 0);
	}

	// The round's view: gallows, word slots, letter keys and back button, for either manager.
	static void Spielansicht (GameObject view, Type managerTyp, object[] felder) {
		GameObject mngr = Neu ("GameManager", view);
		// Builds 19 gallows parts named Galg1 to Galg19, except that the fourth is named "Chains
		// Holder".
		foreach (string galgen in Enumerable.Range (1, 19).Select (i => i == 4 ? "Chains Holder" : "Galg" + i)) Neu (galgen, mngr);
		Neu ("Maennchen1", mngr).AddComponent<Animator> ();
		Txt ("kristallText", view, "");
		Neu ("RichtigeBuchstaben", view);
		GameObject woerter = Neu ("BGWoerter", view);
		GameObject[][] fragezeichen = new GameObject[2][];
		for (int w = 0; w < 2; w++) {
			GameObject wort = Neu ("Wort" + (w + 1), woerter);
			fragezeichen[w] = new GameObject[13];
			for (int i = 0; i < 13; i++) {
				// Slot numbers run on across both rows, and each row steps 0.5 in x. For example,
				// w = 1 and i = 2 give buchstabe16 at (1, -1, 0).
				Neu ("buchstabe" + (w * 13 + i + 1), wort).transform.localPosition = new Vector3 (i * 0.5f, -w, 0);
				fragezeichen[w][i] = Neu ("Fragezeichen" + (w * 13 + i + 1), wort);
			}
		}
		Knopf<GameBack> ("BackBg", Neu ("BackBtn", view), "MenuGO", mainMenu);
		// The two question-mark rows are appended after the caller's fields, so both managers
		// receive them.
		Component manager = Skript (mngr, managerTyp, felder.Concat (new object[] { "_fragezeichen1", fragezeichen[0], "_fragezeichen2", fragezeichen[1] }).ToArray ());
		GameObject tasten = Neu ("BuchstabenBG", view);
		foreach (char b in Buchstaben) {
			GameObject taste = Neu (b.ToString (), tasten);
			// Each key first calls checkLetter with its letter and then hides itself with
			// SetActive(false).
			Ui (taste, manager, "checkLetter", b.ToString (), taste, "SetActive", false);
		}
	}

	static GameObject Neu (string name, GameObject eltern) {
		GameObject go = new GameObject (name);
		// With a null parent the object stays a root.
		if (eltern != null) go.transform.SetParent (eltern.transform);
		return go;
	}

	static GameObject Prefab (string name) { return Engine.MakePrefab (new GameObject (name)); }

	static Text Txt (string name, GameObject eltern, string text) {
		Text t = Neu (name, eltern).AddComponent<Text> ();
		t.text = text;
		return t;
	}

	static GameObject Beschriftet (GameObject go, string text) {
		go.AddComponent<Text> ().text = text;
		return go;
	}

	static GameObject Popup (string name) {
		// A popup is a prefab labelled with its own name and carrying an ErfolgScript.
		GameObject popup = Beschriftet (Prefab (name), name);
		Skript<ErfolgScript> (popup);
		return popup;
	}

	// A clickable placeholder: its background sprite, its collider and its script.
	static T Knopf<T> (string name, GameObject eltern, params object[] felder) where T : Component {
		GameObject go = Neu (name, eltern);
		go.AddComponent<SpriteRenderer> ();
		go.AddComponent<BoxCollider2D> ();
		return (T)Skript (go, typeof (T), felder);
	}

	static T Skript<T> (GameObject go, params object[] felder) where T : Component { return (T)Skript (go, typeof (T), felder); }

	// Adds a script and sets its fields as the Inspector would: the named ones, and a placeholder
	// for every sound and sprite.
	static Component Skript (GameObject go, Type typ, object[] felder) {
		Component s = go.AddComponent (typ);
		foreach (FieldInfo f in typ.GetFields ()) {
			if (f.FieldType == typeof (AudioClip)) f.SetValue (s, Klang (typ.Name + "." + f.Name));
			// Each Sprite field gets a new Sprite named after the field, unlike sounds, which are
			// shared through Klang.
			if (f.FieldType == typeof (Sprite)) f.SetValue (s, new Sprite { name = f.Name });
		}
		for (int i = 0; i < felder.Length; i += 2) typ.GetField ((string)felder[i]).SetValue (s, felder[i + 1]);
		return s;
	}

	static AudioClip Klang (string name) {
		if (!klaenge.ContainsKey (name)) klaenge[name] = new AudioClip (name);
		return klaenge[name];
	}

	// Target, method and value, three by three.
	static void Ui (GameObject go, params object[] aufrufe) {
		UiEreignis ui = go.AddComponent<UiEreignis> ();
		// The count uses integer division, so one or two items left over after the last full
		// triple are ignored. Six items give two calls.
		int n = aufrufe.Length / 3;
		ui.ziele = Enumerable.Range (0, n).Select (i => (UnityEngine.Object)aufrufe[3 * i]).ToArray ();
		ui.methoden = Enumerable.Range (0, n).Select (i => (string)aufrufe[3 * i + 1]).ToArray ();
		ui.werte = Enumerable.Range (0, n).Select (i => aufrufe[3 * i + 2]).ToArray ();
	}
}
