using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Starts the example's scene on a fresh PlayerPrefs file and runs commands as a player would.
public abstract class Spiel : IDisposable {
	readonly TextWriter konsole = Console.Out;
	readonly StringWriter ausgabe = new StringWriter ();
	readonly string datei = Path.GetTempFileName ();

	protected Spiel () { Console.SetOut (ausgabe); }

	public void Dispose () {
		Console.SetOut (konsole);
		File.Delete (datei);
	}

	// Saved prefs as lines "key int|string value"; then the game starts.
	protected string Starte (params string[] prefs) {
		File.WriteAllLines (datei, prefs);
		return Ausgabe (() => Beispiel.Starte (datei));
	}

	// A new start that keeps what was saved.
	protected string Neustart () { return Ausgabe (() => Beispiel.Starte (datei)); }

	protected string Befehl (params string[] befehle) {
		return Ausgabe (() => { foreach (string b in befehle) Beispiel.Befehl (b); });
	}

	// What the game printed meanwhile; a script's exception fails the test.
	protected string Ausgabe (Action a) {
		int start = ausgabe.GetStringBuilder ().Length;
		a ();
		string neu = ausgabe.ToString ().Substring (start);
		Assert.DoesNotContain ("Exception", neu);
		return neu;
	}

	protected static string Wort { get { return PlayerPrefs.GetString ("AktuellesWort"); } }

	// Clicks each letter of the word once.
	protected string Errate () {
		return Befehl (Wort.ToLower ().Where (c => c != ' ').Distinct ().Select (c => "click " + c).ToArray ());
	}

	// Clicks nine letters that the word lacks.
	protected string Verliere () {
		return Befehl (Beispiel.Buchstaben.Where (c => !Wort.ToLower ().Contains (c)).Take (9).Select (c => "click " + c).ToArray ());
	}

	protected static string Text (string name) { return GameObject.Find (name).GetComponent<UnityEngine.UI.Text> ().text; }

	protected static WoerterMngrScript Woerter { get { return GameObject.Find ("WorterManager").GetComponent<WoerterMngrScript> (); } }

	// "0,0,...": n solved words, which leave the last ones of the list to draw.
	protected static string Geschafft (string key, int n) { return key + " string " + string.Join (",", Enumerable.Repeat ("0", n)); }
}
