/*
 * Runs one round of a multiplayer hangman game in Unity, keeping its progress in PlayerPrefs
 * between scenes. Start restores the round number, that round's crystal score and the player name,
 * then setKatWort reads the stored word (one or two space-separated parts) and hides unused letter
 * placeholders. Each guess enters through checkLetter, which pops letter prefabs into the matching
 * slots, or on a miss calls reduceAnzahlVersuche to advance the gallows drawing. A win starts a
 * chain of iTween callbacks, addKristall then destroyKristall, that adds 20 crystals per punched
 * letter object and saves once the last one lands; a loss reveals the missing letters. Both
 * outcomes advance AktuelleRunde, and the won and lost flags block further guesses.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Expects the scene to contain every object it looks up by name with GameObject.Find: Galg1–Galg19
/// with Chains Holder in place of Galg4, Maennchen1, kristallText, RichtigeBuchstaben, SpielerText,
/// Wort2, BackBtn, BuchstabenBG, GalgenmaennchenTxt and the slots buchstabe1 onward. A missing or
/// inactive one makes Find return null, and the member access that follows throws.
/// </summary>
public class GameManagerMP : MonoBehaviour
{

	/// <summary>
	/// Overwritten in Start by the scene object GalgenmaennchenTxt, so any Inspector assignment is
	/// replaced. It is hidden at start and shown again when the game ends either way.
	/// </summary>
	public GameObject TitleGalgenmaennchen;

	private string _schwierigkeit;
	private string aktiveKat;
	/// <summary>
	/// Raw text from the PlayerPrefs key AktuellesWort. gesuchtesWortArr holds its space-separated
	/// parts. Every branch treats a length of exactly 2 as the two-word layout, and any other count
	/// as one word that uses only element 0.
	/// </summary>
	private string gesuchtesWort;
	private string[] gesuchtesWortArr;

    /// <summary>
    /// Letter prefabs in the fixed order used by every lookup chain: a–z at 0–25, then á, é, í, ó,
    /// ú, ñ at 26–31. The array needs at least 32 entries, and reordering it shows the wrong
    /// letters.
    /// </summary>
    public GameObject[] _buchstaben;

	/// <summary>
	/// Placeholder objects for the first word's slots. setKatWort hides every entry whose index is
	/// at or past the word length, so a 4-letter word keeps entries 0–3 visible.
	/// </summary>
	public GameObject[] _fragezeichen1;

	/// <summary>
	/// Placeholder objects for the second word's slots, trimmed by the same length rule as the
	/// first word.
	/// </summary>
	public GameObject[] _fragezeichen2;

    /// <summary>
    /// Played by playFoundSnd each time a letter's pop-in tween starts, both for guessed letters
    /// and for letters revealed after a loss.
    /// </summary>
    public AudioClip letterFound;

	/// <summary>
	/// Instantiated for both outcomes: after the last crystal lands on a win, and immediately on a
	/// loss.
	/// </summary>
	public GameObject GewonnenGO;
	public AudioClip gewonnenSnd;
	public AudioClip verlorenSnd;
	public AudioClip falscherBuchstabeSnd;

	public AudioClip kristallSnd;

	/// <summary>
	/// Container found by the name RichtigeBuchstaben. Every placed letter is parented here, and on
	/// a win its transforms are walked to spawn one crystal each.
	/// </summary>
	private GameObject _richtigeBuchstaben;

	public GameObject _kristall;

	/// <summary>
	/// Shaken briefly each time a crystal arrives; _kristallText is the Text on the same object and
	/// shows the running score.
	/// </summary>
	private GameObject _kristallTxtGO;
	private Text _kristallText;
	/// <summary>
	/// Crystal score of the current round. It is loaded from Kristalle&lt;round&gt;, raised by 20
	/// per landed crystal, and written back only when the last crystal lands.
	/// </summary>
	private int _gesammelteKristalle;

	/// <summary>
	/// lost and won gate checkLetter; once either is true, guesses are ignored.
	/// </summary>
	private bool lost;
	private bool won;

	

	/// <summary>
	/// Letter positions revealed so far over both words. A guess matching three positions adds 3,
	/// and the win check compares this count with the summed word lengths.
	/// </summary>
	private int richtigeBuchstaben;
	/// <summary>
	/// Next free slot in indexGeschafft1; it grows by one for each matched position of the first
	/// word.
	/// </summary>
	private int iGeschafft1;
	/// <summary>
	/// Positions of the first word already revealed, pre-filled with -1 by setKatWort. Since -1
	/// never equals a real index, Array.IndexOf(indexGeschafft1, i) == -1 in the loss reveal means
	/// position i was never guessed.
	/// </summary>
	private int[] indexGeschafft1;
	/// <summary>
	/// Write cursor and revealed positions for the second word, with the same -1 convention.
	/// indexGeschafft2 is only allocated when the word has two parts.
	/// </summary>
	private int iGeschafft2;
	private int[] indexGeschafft2;

	/// <summary>
	/// Gallows parts. _galg1–_galg10 start hidden and appear step by step with the misses.
	/// _galg11–_galg19 start visible and are shaken then hidden, from _galg19 down to _galg11.
	/// </summary>
	private GameObject _galg1;
	private GameObject _galg2;
	private GameObject _galg3;
	private GameObject _galg4;
	private GameObject _galg5;
	private GameObject _galg6;
	private GameObject _galg7;
	private GameObject _galg8;
	private GameObject _galg9;
	private GameObject _galg10;
	private GameObject _galg11;
	private GameObject _galg12;
	private GameObject _galg13;
	private GameObject _galg14;
	private GameObject _galg15;
	private GameObject _galg16;
	private GameObject _galg17;
	private GameObject _galg18;
	private GameObject _galg19;
	/// <summary>
	/// Figure that receives a walk trigger on each miss and is replaced by a happy or crying prefab
	/// at the end of the game.
	/// </summary>
	private GameObject _maennchen1;
    public GameObject MaennchenWeinenGO;
    public GameObject MaennchenFreudeGO;
    public GameObject MaennchenFreudeGO2;

	/// <summary>
	/// Crystals that have finished their flight this game. destroyKristall saves the score once
	/// this count exceeds the letter count.
	/// </summary>
	private int countKristalle;

	/// <summary>
	/// Misses remaining. Starting at 9 gives nine wrong guesses before reduceAnzahlVersuche reaches
	/// 0 and runs the loss branch.
	/// </summary>
	private int anzahlVersuche = 9;
	/// <summary>
	/// Read from SpielerWortGegeben; used only in Start to choose the round number when it wraps.
	/// </summary>
	private int aktuellerSpielerWortGegeben;
	/// <summary>
	/// Current round number, also used as the suffix of the per-round keys Kristalle&lt;n&gt;,
	/// AnzahlSpiele&lt;n&gt; and NameSpieler&lt;n&gt;. It is incremented and saved when the game
	/// ends.
	/// </summary>
	private int aktuelleRunde;

	// Use this for initialization
	void Start()
	{


		// All gallows parts are cached before any is deactivated. GameObject.Find only returns
		// active objects, so a lookup after SetActive(false) would return null.
		_galg1 = GameObject.Find("Galg1");
		_galg2 = GameObject.Find("Galg2");
		_galg3 = GameObject.Find("Galg3");
		// The fourth part is looked up under the name Chains Holder, not Galg4.
		_galg4 = GameObject.Find("Chains Holder");
		_galg5 = GameObject.Find("Galg5");
		_galg6 = GameObject.Find("Galg6");
		_galg7 = GameObject.Find("Galg7");
		_galg8 = GameObject.Find("Galg8");
		_galg9 = GameObject.Find("Galg9");
		_galg10 = GameObject.Find("Galg10");
		_galg11 = GameObject.Find("Galg11");
		_galg12 = GameObject.Find("Galg12");
		_galg13 = GameObject.Find("Galg13");
		_galg14 = GameObject.Find("Galg14");
		_galg15 = GameObject.Find("Galg15");
		_galg16 = GameObject.Find("Galg16");
		_galg17 = GameObject.Find("Galg17");
		_galg18 = GameObject.Find("Galg18");
		_galg19 = GameObject.Find("Galg19");
		_maennchen1 = GameObject.Find("Maennchen1");

		// Only parts 1–10 start hidden; parts 11–19 stay visible until each is shaken away on a
		// miss.
		_galg1.SetActive(false);
		_galg2.SetActive(false);
		_galg3.SetActive(false);
		_galg4.SetActive(false);
		_galg5.SetActive(false);
		_galg6.SetActive(false);
		_galg7.SetActive(false);
		_galg8.SetActive(false);
		_galg9.SetActive(false);
		_galg10.SetActive(false);


		// Slides the parent object to x = 0, y = 0 over 0.4 s. This needs the manager to sit under
		// a parent transform, which later also receives the crystals and the GewonnenGO instance.
		iTween.MoveTo(this.transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", 0f, "y", 0f, "time", 0.4f));

		// Must be found while still active, for the same Find reason as the gallows parts, before
		// it is hidden for the game.
		TitleGalgenmaennchen = GameObject.Find("GalgenmaennchenTxt");
		TitleGalgenmaennchen.SetActive(false);

		// A missing key reads as 0, which is GetInt's default value.
		aktuelleRunde = PlayerPrefs.GetInt("AktuelleRunde");
		aktuellerSpielerWortGegeben = PlayerPrefs.GetInt("SpielerWortGegeben");

		// Wraps the round once it passes the player count. With AnzahlSpieler 3 and a stored round
		// of 4, the round becomes 2 when SpielerWortGegeben is 1, and 1 otherwise. The wrapped
		// value is saved at once.
		if(aktuelleRunde > PlayerPrefs.GetInt("AnzahlSpieler")) {
			if(aktuellerSpielerWortGegeben != 1){
				aktuelleRunde = 1;
				PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
				PlayerPrefs.Save();
			}else{
				aktuelleRunde = 2;
				PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
				PlayerPrefs.Save();
			}

		}

		// Without a Kristalle2 key the round is forced to 2. The else branch below then creates
		// Kristalle2 with value 0, so this override only applies until that key exists.
		if(!PlayerPrefs.HasKey("Kristalle2")){
			aktuelleRunde = 2;
			PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
			PlayerPrefs.Save();
		}

		// Loads this round's crystal score, or creates the key with 0 so the counter text below
		// and later reads find a value.
		if (PlayerPrefs.HasKey("Kristalle" + aktuelleRunde.ToString()))
		{
			_gesammelteKristalle = PlayerPrefs.GetInt("Kristalle" + aktuelleRunde.ToString());
		}
		else
		{
			_gesammelteKristalle = 0;
			PlayerPrefs.SetInt("Kristalle" + aktuelleRunde.ToString(), 0);
			PlayerPrefs.Save();
		}

		_kristallTxtGO = GameObject.Find("kristallText");
		_kristallText = GameObject.Find("kristallText").GetComponent<Text>();
		// Displays the stored value, which equals _gesammelteKristalle at this point.
		_kristallText.text = PlayerPrefs.GetInt("Kristalle" + aktuelleRunde.ToString()).ToString();
		_richtigeBuchstaben = GameObject.Find("RichtigeBuchstaben");

		// Counts game starts per round under AnzahlSpiele<round>: the first start stores 1 and
		// each later start adds 1.
		int anzahlSpiele = 0;
		if (PlayerPrefs.HasKey("AnzahlSpiele" + aktuelleRunde.ToString()))
		{
			anzahlSpiele = PlayerPrefs.GetInt("AnzahlSpiele" + aktuelleRunde.ToString());
			anzahlSpiele += 1;
			PlayerPrefs.SetInt("AnzahlSpiele" + aktuelleRunde.ToString(), anzahlSpiele);
			PlayerPrefs.Save();
		}
		else
		{
			anzahlSpiele = 1;
			PlayerPrefs.SetInt("AnzahlSpiele" + aktuelleRunde.ToString(), anzahlSpiele);
			PlayerPrefs.Save();
		}

		// Shows the name stored for this round's player in the SpielerText label.
		string nameSpieler = PlayerPrefs.GetString("NameSpieler" + aktuelleRunde.ToString());
		GameObject.Find("SpielerText").GetComponent<Text>().text = nameSpieler;

		// Builds the word layout last, after the round and the score have been settled.
		setKatWort();

	}

	/// <summary>
	/// Reads the word from AktuellesWort and prepares the slots. It hides placeholders past each
	/// part's length and sizes the revealed-position arrays to each part, filled with -1. With any
	/// count other than two parts, the second word area Wort2 is hidden and indexGeschafft2 stays
	/// unallocated.
	/// </summary>
	void setKatWort()
	{

		gesuchtesWort = PlayerPrefs.GetString("AktuellesWort");

		// Splits on single spaces: "casa azul" gives two parts, while three words give three
		// parts, which every branch handles as one word using part 0.
		gesuchtesWortArr = gesuchtesWort.Split(' ');


		if (gesuchtesWortArr.Length == 2)
		{
			string s1 = gesuchtesWortArr[0].ToLower();
			string s2 = gesuchtesWortArr[1].ToLower();

			// Hide rule: with s1 of length 5, indices 0–4 stay visible and index 5 and up are
			// hidden because i + 1 > 5.
			for (int i = 0; i < _fragezeichen1.Length; i++)
			{
				if ((i + 1) > s1.Length)
				{
					_fragezeichen1[i].SetActive(false);
				}
			}

			for (int i = 0; i < _fragezeichen2.Length; i++)
			{
				if ((i + 1) > s2.Length)
				{
					_fragezeichen2[i].SetActive(false);
				}
			}
			indexGeschafft1 = new int[gesuchtesWortArr[0].Length];
			indexGeschafft2 = new int[gesuchtesWortArr[1].Length];
			for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
			{
				indexGeschafft1[i] = -1;
			}
			for (int i = 0; i < gesuchtesWortArr[1].Length; i++)
			{
				indexGeschafft2[i] = -1;
			}

		}
		else
		{
			// Wort2 is hidden by name, which works only if it is active when the scene starts.
			GameObject.Find("Wort2").SetActive(false);
			string s1 = gesuchtesWortArr[0].ToLower();

			for (int i = 0; i < _fragezeichen1.Length; i++)
			{
				if ((i + 1) > s1.Length)
				{
					_fragezeichen1[i].SetActive(false);
				}
			}

			indexGeschafft1 = new int[gesuchtesWortArr[0].Length];
			for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
			{
				indexGeschafft1[i] = -1;
			}
		}
	}

    /// <summary>
    /// Handles one guessed letter. s is compared with each lowercased character of the word as a
    /// one-character string, so it must already be lowercase to match. Each match is counted,
    /// recorded and shown; a guess with no match costs one attempt. After placing letters, the
    /// method checks for a win by comparing the revealed count with the total length.
    /// </summary>
    public void checkLetter(string s)
    {
		// Once the game is won or lost, further guesses do nothing.
		if (!lost && !won)
		{
			if (gesuchtesWortArr.Length == 2)
			{

				string s1 = gesuchtesWortArr[0].ToLower();
				string s2 = gesuchtesWortArr[1].ToLower();

				// Counts this guess's matches across both words. The same counter staggers the
				// pop-in delays, so matches in the second word continue the sequence started by
				// the first.
				int countCorrect = 0;


				for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
				{
					// Example: for the word banana and the guess a, positions 1, 3 and 5 match.
					// richtigeBuchstaben grows by 3, indexGeschafft1 receives 1, 3 and 5, and
					// letters appear at buchstabe2, buchstabe4 and buchstabe6 with delays 0, 0.2
					// and 0.4 s.
					if (s == s1[i].ToString())
					{
						richtigeBuchstaben++;

						indexGeschafft1[iGeschafft1] = i;

						iGeschafft1++;



						// Slot objects are named one-based, buchstabe1 upward, so first-word
						// position i goes to slot i + 1.
						string ziel = "buchstabe" + (i + 1).ToString();
						Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
						GameObject buchstaben = null;
                        // Picks the prefab by the fixed order of _buchstaben: a–z map to 0–25 and
                        // á, é, í, ó, ú, ñ to 26–31.
                        if (s == "a") {
							buchstaben = _buchstaben[0];
						} else if (s == "b") {
							buchstaben = _buchstaben[1];
						} else if (s == "c") {
							buchstaben = _buchstaben[2];
						} else if (s == "d") {
							buchstaben = _buchstaben[3];
						} else if (s == "e") {
							buchstaben = _buchstaben[4];
						} else if (s == "f") {
							buchstaben = _buchstaben[5];
						} else if (s == "g") {
							buchstaben = _buchstaben[6];
						} else if (s == "h") {
							buchstaben = _buchstaben[7];
						} else if (s == "i") {
							buchstaben = _buchstaben[8];
						} else if (s == "j") {
							buchstaben = _buchstaben[9];
						} else if (s == "k") {
							buchstaben = _buchstaben[10];
						} else if (s == "l") {
							buchstaben = _buchstaben[11];
						} else if (s == "m") {
							buchstaben = _buchstaben[12];
						} else if (s == "n") {
							buchstaben = _buchstaben[13];
						} else if (s == "o") {
							buchstaben = _buchstaben[14];
						} else if (s == "p") {
							buchstaben = _buchstaben[15];
						} else if (s == "q") {
							buchstaben = _buchstaben[16];
						} else if (s == "r") {
							buchstaben = _buchstaben[17];
						} else if (s == "s") {
							buchstaben = _buchstaben[18];
						} else if (s == "t") {
							buchstaben = _buchstaben[19];
						} else if (s == "u") {
							buchstaben = _buchstaben[20];
						} else if (s == "v") {
							buchstaben = _buchstaben[21];
						} else if (s == "w") {
							buchstaben = _buchstaben[22];
						} else if (s == "x") {
							buchstaben = _buchstaben[23];
						} else if (s == "y") {
							buchstaben = _buchstaben[24];
						} else if (s == "z") {
							buchstaben = _buchstaben[25];
						} else if (s == "á") {
							buchstaben = _buchstaben[26];
						} else if (s == "é") {
							buchstaben = _buchstaben[27];
						} else if (s == "í") {
							buchstaben = _buchstaben[28];
						} else if (s == "ó") {
							buchstaben = _buchstaben[29];
						} else if (s == "ú") {
							buchstaben = _buchstaben[30];
						} else if (s == "ñ") {
							buchstaben = _buchstaben[31];
						}

                        // Spawned at the slot's world position with zero scale, so it stays
                        // invisible until the tween grows it. Parenting it to the container keeps
                        // it reachable for the win animation.
                        GameObject zielObj = Instantiate(buchstaben, buchstabenZielPos, transform.rotation);

                        zielObj.transform.localScale = new Vector3(0f, 0f, 0f);

                        zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                        // Grows the letter to 0.4 by 0.38 over 0.4 s, with a 0.2 s delay per
                        // earlier match. iTween calls playFoundSnd on this object by name when
                        // each tween starts, so renaming that method silently drops the sound.
                        iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart","playFoundSnd", "onstarttarget", this.gameObject));

						countCorrect++;


					}
				}
				// Second-word pass, using the same counters and the shared stagger.
				for (int i = 0; i < gesuchtesWortArr[1].Length; i++)
				{
					if (s == s2[i].ToString())
					{
						if (s == s2[i].ToString())
						{
							richtigeBuchstaben++;

							indexGeschafft2[iGeschafft2] = i;

							iGeschafft2++;

							// Second-word slots start at buchstabe14, so position 0 goes to
							// buchstabe14 and the first word can use slots 1–13.
							string ziel = "buchstabe" + (i + 14).ToString();
							Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
							GameObject buchstaben = null;
							if (s == "a") {
								buchstaben = _buchstaben[0];
							} else if (s == "b") {
								buchstaben = _buchstaben[1];
							} else if (s == "c") {
								buchstaben = _buchstaben[2];
							} else if (s == "d") {
								buchstaben = _buchstaben[3];
							} else if (s == "e") {
								buchstaben = _buchstaben[4];
							} else if (s == "f") {
								buchstaben = _buchstaben[5];
							} else if (s == "g") {
								buchstaben = _buchstaben[6];
							} else if (s == "h") {
								buchstaben = _buchstaben[7];
							} else if (s == "i") {
								buchstaben = _buchstaben[8];
							} else if (s == "j") {
								buchstaben = _buchstaben[9];
							} else if (s == "k") {
								buchstaben = _buchstaben[10];
							} else if (s == "l") {
								buchstaben = _buchstaben[11];
							} else if (s == "m") {
								buchstaben = _buchstaben[12];
							} else if (s == "n") {
								buchstaben = _buchstaben[13];
							} else if (s == "o") {
								buchstaben = _buchstaben[14];
							} else if (s == "p") {
								buchstaben = _buchstaben[15];
							} else if (s == "q") {
								buchstaben = _buchstaben[16];
							} else if (s == "r") {
								buchstaben = _buchstaben[17];
							} else if (s == "s") {
								buchstaben = _buchstaben[18];
							} else if (s == "t") {
								buchstaben = _buchstaben[19];
							} else if (s == "u") {
								buchstaben = _buchstaben[20];
							} else if (s == "v") {
								buchstaben = _buchstaben[21];
							} else if (s == "w") {
								buchstaben = _buchstaben[22];
							} else if (s == "x") {
								buchstaben = _buchstaben[23];
							} else if (s == "y") {
								buchstaben = _buchstaben[24];
							} else if (s == "z") {
								buchstaben = _buchstaben[25];
							} else if (s == "á") {
								buchstaben = _buchstaben[26];
							} else if (s == "é") {
								buchstaben = _buchstaben[27];
							} else if (s == "í") {
								buchstaben = _buchstaben[28];
							} else if (s == "ó") {
								buchstaben = _buchstaben[29];
							} else if (s == "ú") {
								buchstaben = _buchstaben[30];
							} else if (s == "ñ") {
								buchstaben = _buchstaben[31];
							}

                            GameObject zielObj = Instantiate(buchstaben, buchstabenZielPos, transform.rotation);

                            zielObj.transform.localScale = new Vector3(0f, 0f, 0f);

                            zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                            iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", this.gameObject));

							countCorrect++;
						}
					}
				}

				// A guess that matched nothing in either word plays the miss sound when SoundAnAus
				// is 1 and costs one attempt.
				if (countCorrect == 0)
				{
					if (PlayerPrefs.GetInt("SoundAnAus") == 1)
					{
                        AudioSource.PlayClipAtPoint(falscherBuchstabeSnd, transform.position);
					}
					reduceAnzahlVersuche();
				}
			}
			else
			{

				// Single-word pass: same procedure, with slots counted from buchstabe1.
				string s1 = gesuchtesWortArr[0].ToLower();

				int countCorrect = 0;
				for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
				{
					if (s == s1[i].ToString())
					{
						richtigeBuchstaben++;

						indexGeschafft1[iGeschafft1] = i;

						iGeschafft1++;

						string ziel = "buchstabe" + (i + 1).ToString();
						Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
						GameObject buchstaben = null;
						if (s == "a") {
							buchstaben = _buchstaben[0];
						} else if (s == "b") {
							buchstaben = _buchstaben[1];
						} else if (s == "c") {
							buchstaben = _buchstaben[2];
						} else if (s == "d") {
							buchstaben = _buchstaben[3];
						} else if (s == "e") {
							buchstaben = _buchstaben[4];
						} else if (s == "f") {
							buchstaben = _buchstaben[5];
						} else if (s == "g") {
							buchstaben = _buchstaben[6];
						} else if (s == "h") {
							buchstaben = _buchstaben[7];
						} else if (s == "i") {
							buchstaben = _buchstaben[8];
						} else if (s == "j") {
							buchstaben = _buchstaben[9];
						} else if (s == "k") {
							buchstaben = _buchstaben[10];
						} else if (s == "l") {
							buchstaben = _buchstaben[11];
						} else if (s == "m") {
							buchstaben = _buchstaben[12];
						} else if (s == "n") {
							buchstaben = _buchstaben[13];
						} else if (s == "o") {
							buchstaben = _buchstaben[14];
						} else if (s == "p") {
							buchstaben = _buchstaben[15];
						} else if (s == "q") {
							buchstaben = _buchstaben[16];
						} else if (s == "r") {
							buchstaben = _buchstaben[17];
						} else if (s == "s") {
							buchstaben = _buchstaben[18];
						} else if (s == "t") {
							buchstaben = _buchstaben[19];
						} else if (s == "u") {
							buchstaben = _buchstaben[20];
						} else if (s == "v") {
							buchstaben = _buchstaben[21];
						} else if (s == "w") {
							buchstaben = _buchstaben[22];
						} else if (s == "x") {
							buchstaben = _buchstaben[23];
						} else if (s == "y") {
							buchstaben = _buchstaben[24];
						} else if (s == "z") {
							buchstaben = _buchstaben[25];
						} else if (s == "á") {
							buchstaben = _buchstaben[26];
						} else if (s == "é") {
							buchstaben = _buchstaben[27];
						} else if (s == "í") {
							buchstaben = _buchstaben[28];
						} else if (s == "ó") {
							buchstaben = _buchstaben[29];
						} else if (s == "ú") {
							buchstaben = _buchstaben[30];
						} else if (s == "ñ") {
							buchstaben = _buchstaben[31];
						}


                        GameObject zielObj = Instantiate(buchstaben, buchstabenZielPos, transform.rotation);

                        zielObj.transform.localScale = new Vector3(0f, 0f, 0f);

                        zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                        iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", this.gameObject));

						countCorrect++;
					}
				}

				if (countCorrect == 0)
				{
					if (PlayerPrefs.GetInt("SoundAnAus") == 1)
					{
						AudioSource.PlayClipAtPoint(falscherBuchstabeSnd, transform.position);
					}
					reduceAnzahlVersuche();
				}
			}

            // The win check runs after every accepted guess, misses included. A two-part word with
            // parts of 4 and 6 letters wins when richtigeBuchstaben reaches 4 + 6 = 10.
            if (gesuchtesWortArr.Length == 2)
            {
                if (richtigeBuchstaben == gesuchtesWortArr[0].Length + gesuchtesWortArr[1].Length)
                {
                    // Hides the parts that can appear from the fifth miss on; parts 1–4 stay as
                    // drawn.
                    _galg5.SetActive(false);
                    _galg6.SetActive(false);
                    _galg7.SetActive(false);
                    _galg8.SetActive(false);
                    _galg9.SetActive(false);
                    _galg10.SetActive(false);

                    // The happy figure takes the old figure's position, while the second happy
                    // prefab keeps its own prefab position under this object.
                    GameObject happy1 = Instantiate(MaennchenFreudeGO);
                    happy1.transform.position = _maennchen1.transform.position;
                    happy1.transform.SetParent(this.transform);

                    GameObject happy2 = Instantiate(MaennchenFreudeGO2);
                    happy2.transform.SetParent(this.transform);

                    _maennchen1.SetActive(false);
                    // Set before the animations start, so guesses made while they play are
                    // rejected.
                    won = true;
					GameObject.Find("BackBtn").SetActive(false);


                    if (PlayerPrefs.GetInt("SoundAnAus") == 1)
                    {
                        AudioSource.PlayClipAtPoint(gewonnenSnd, transform.position);
                    }

                    // GetComponentsInChildren<Transform> includes the container's own transform,
                    // so one more object is punched than letters were placed if the container
                    // holds only those letters. Each punch ends by calling addKristall with its
                    // object, and destroyKristall's > comparison counts that extra crystal.
                    int idx = 0;
                    foreach (Transform t in _richtigeBuchstaben.transform.GetComponentsInChildren<Transform>())
                    {
                        iTween.PunchPosition(t.gameObject, iTween.Hash("y", 0.35f, "time", 0.8f, "delay", 0.1f * idx, "oncomplete", "addKristall", "oncompletetarget", this.gameObject, "oncompleteparams", t.gameObject));
                        idx++;

                    }

                    TitleGalgenmaennchen.SetActive(true);

					// Slides BuchstabenBG off to x = -9.35, then hides it through the destroyThis
					// callback.
					iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", this.gameObject));


                }
            }
            else
            {
                // Single-word win: a 5-letter word wins when richtigeBuchstaben reaches 5.
                if (richtigeBuchstaben == gesuchtesWortArr[0].Length)
                {
                    _galg5.SetActive(false);
                    _galg6.SetActive(false);
                    _galg7.SetActive(false);
                    _galg8.SetActive(false);
                    _galg9.SetActive(false);
                    _galg10.SetActive(false);

                    GameObject happy1 = Instantiate(MaennchenFreudeGO);
                    happy1.transform.position = _maennchen1.transform.position;
                    happy1.transform.SetParent(this.transform);

                    GameObject happy2 = Instantiate(MaennchenFreudeGO2);
                    happy2.transform.SetParent(this.transform);

                    _maennchen1.SetActive(false);
                    won = true;
					GameObject.Find("BackBtn").SetActive(false);

                    if (PlayerPrefs.GetInt("SoundAnAus") == 1)
                    {
                        AudioSource.PlayClipAtPoint(gewonnenSnd, transform.position);
                    }

                    int idx = 0;
                    foreach (Transform t in _richtigeBuchstaben.transform.GetComponentsInChildren<Transform>())
                    {
                        iTween.PunchPosition(t.gameObject, iTween.Hash("y", 0.35f, "time", 0.8f, "delay", 0.1f * idx, "oncomplete", "addKristall", "oncompletetarget", this.gameObject, "oncompleteparams", t.gameObject));
                        idx++;

                    }

                    TitleGalgenmaennchen.SetActive(true);

					iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", this.gameObject));



                }
            }
        }
    }

	/// <summary>
	/// Runs when a crystal reaches the counter. It hides the crystal, plays the crystal sound,
	/// shakes the counter text and adds 20 to the score. Once countKristalle exceeds the letter
	/// count, the score is saved under Kristalle&lt;round&gt;, the round is advanced and saved, and
	/// GewonnenGO is spawned. Example: a 3-letter word punches 4 objects, so 4 crystals add 80 and
	/// the save happens on the 4th, when 4 &gt; 3.
	/// </summary>
	void destroyKristall(GameObject go)
	{
		go.SetActive(false);

		if (PlayerPrefs.GetInt("SoundAnAus") == 1)
		{
			AudioSource.PlayClipAtPoint(kristallSnd, transform.position);
		}


		iTween.ShakePosition(_kristallTxtGO, iTween.Hash("x", 0.15f, "y", 0.15f, "time", 0.1f));

		_gesammelteKristalle += 20;
		_kristallText.text = _gesammelteKristalle.ToString();

		countKristalle += 1;


        if (gesuchtesWortArr.Length == 2)
        {
            if (countKristalle > gesuchtesWortArr[0].Length + gesuchtesWortArr[1].Length)
            {

                PlayerPrefs.SetInt("Kristalle" + aktuelleRunde.ToString(), _gesammelteKristalle);
                PlayerPrefs.Save();

                aktuelleRunde++;

                PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
                PlayerPrefs.Save();

                GameObject gw = Instantiate(GewonnenGO);
				// localPosition is set while the instance has no parent, so it is the world
				// position (10, 0, 0). SetParent keeps world position by default, so the instance
				// stays there.
				gw.transform.localPosition = new Vector3(10f, 0f, 0f);
				gw.transform.SetParent(this.transform.parent);
            }
        }
        else if (countKristalle > gesuchtesWortArr[0].Length)
        {

            PlayerPrefs.SetInt("Kristalle" + aktuelleRunde.ToString(), _gesammelteKristalle);
            PlayerPrefs.Save();

			aktuelleRunde++;

			PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
			PlayerPrefs.Save();

			GameObject gw = Instantiate(GewonnenGO);
			gw.transform.localPosition = new Vector3(10f, 0f, 0f);
			gw.transform.SetParent(this.transform.parent);
        }
	}

	/// <summary>
	/// Called by iTween at the end of each letter's punch, with that letter object as the
	/// parameter. It spawns a crystal at the letter's x and y on z = 0 and flies it to (-0.73,
	/// 4.52) in 0.4 s, where destroyKristall takes over.
	/// </summary>
	void addKristall(GameObject go)
	{
		GameObject kristallObj = Instantiate(_kristall, new Vector3(go.transform.position.x, go.transform.position.y, 0f), transform.rotation);

		kristallObj.transform.SetParent(this.transform.parent);

		iTween.MoveTo(kristallObj, iTween.Hash("easetype", "linear", "x", -0.73f, "y", 4.52f, "time", 0.4f, "oncomplete", "destroyKristall", "oncompletetarget", this.gameObject, "oncompleteparams", kristallObj));


	}

	/// <summary>
	/// Completion callback of the BuchstabenBG slide. It looks the panel up again by name, so the
	/// panel must still be active when the tween ends.
	/// </summary>
	void destroyThis()
	{
		GameObject.Find("BuchstabenBG").SetActive(false);
	}

    /// <summary>
    /// Called by name at the start of each letter scale tween, and respects SoundAnAus like every
    /// other sound here.
    /// </summary>
    void playFoundSnd()
    {
        if (PlayerPrefs.GetInt("SoundAnAus") == 1)
        {
            AudioSource.PlayClipAtPoint(letterFound, transform.position);
        }
    }

	/// <summary>
	/// Completion callback of each stroke shake; hides the part that the tween passes as its
	/// parameter.
	/// </summary>
	void destroyStrich(GameObject go)
	{
		go.SetActive(false);
	}

	/// <summary>
	/// Consumes one attempt and advances the drawing, with n as the attempts left after the
	/// decrement. Part _galg(11 + n) is always shaken and then hidden. The shown part follows
	/// _galg(9 − n) down to n = 3; n = 2 shows _galg7 and _galg8 together, n = 1 shows _galg9 and n
	/// = 0 shows _galg10. Example: the first miss leaves 8, shows _galg1, removes _galg19 and fires
	/// walk.
	/// </summary>
	void reduceAnzahlVersuche()
	{
		anzahlVersuche -= 1;

		if (anzahlVersuche == 8)
		{
			_galg1.SetActive(true);

			iTween.ShakePosition(_galg19, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg19));
			// The triggers walk and walk2 to walk8 must exist on Maennchen1's animator controller,
			// one for each miss from the first to the eighth.
			_maennchen1.GetComponent<Animator>().SetTrigger("walk");


		}
		if (anzahlVersuche == 7)
		{
			_galg2.SetActive(true);

			iTween.ShakePosition(_galg18, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg18));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk2");

		}
		if (anzahlVersuche == 6)
		{
			_galg3.SetActive(true);

			iTween.ShakePosition(_galg17, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg17));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk3");

		}
		if (anzahlVersuche == 5)
		{
			_galg4.SetActive(true);

			iTween.ShakePosition(_galg16, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg16));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk4");

		}
		if (anzahlVersuche == 4)
		{
			_galg5.SetActive(true);

			iTween.ShakePosition(_galg15, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg15));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk5");

		}
		if (anzahlVersuche == 3)
		{
			_galg6.SetActive(true);

			iTween.ShakePosition(_galg14, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg14));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk6");

		}
		// With two attempts left, two parts are shown at once.
		if (anzahlVersuche == 2)
		{
			_galg7.SetActive(true);
			_galg8.SetActive(true);

			iTween.ShakePosition(_galg13, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg13));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk7");

		}
		if (anzahlVersuche == 1)
		{
			_galg9.SetActive(true);

			iTween.ShakePosition(_galg12, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg12));
			_maennchen1.GetComponent<Animator>().SetTrigger("walk8");

		}
		// The last miss swaps the figure for the crying prefab at the same position, instead of
		// firing a walk trigger.
		if (anzahlVersuche == 0)
		{
			_galg10.SetActive(true);

            GameObject unhappy = Instantiate(MaennchenWeinenGO);
            unhappy.transform.position = _maennchen1.transform.position;
            unhappy.transform.SetParent(this.transform);

            _maennchen1.SetActive(false);

			iTween.ShakePosition(_galg11, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", this.gameObject, "oncompleteparams", _galg11));

		}




		// The loss path advances and saves the round immediately, while a win saves only after the
		// last crystal. It also sets lost so that checkLetter ignores later guesses.
		if (anzahlVersuche <= 0)
		{
			aktuelleRunde++;

			PlayerPrefs.SetInt("AktuelleRunde", aktuelleRunde);
			PlayerPrefs.Save();

			lost = true;



			TitleGalgenmaennchen.SetActive(true);
			GameObject.Find("BackBtn").SetActive(false);

			if (PlayerPrefs.GetInt("SoundAnAus") == 1)
			{
				AudioSource.PlayClipAtPoint(verlorenSnd, transform.position);
			}

			// The same GewonnenGO prefab is spawned on a loss, placed at world position (10, 0, 0)
			// under the parent.
			GameObject gw = Instantiate(GewonnenGO);
			gw.transform.localPosition = new Vector3(10f, 0f, 0f);
			gw.transform.SetParent(this.transform.parent);


			iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", this.gameObject));

            // Reveals every position that was never guessed, meaning Array.IndexOf finds no entry
            // for it in indexGeschafft1 or indexGeschafft2. Characters are lowercased before the
            // prefab lookup. The letters pop in 0.2 s apart, with idx running on across both
            // words.
            if (gesuchtesWortArr.Length == 2)
            {
                int idx = 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
                {
                    if (System.Array.IndexOf(indexGeschafft1, i) == -1)
                    {
                        GameObject buchstaben = null;
                        if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "a") {
							buchstaben = _buchstaben[0];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "b") {
							buchstaben = _buchstaben[1];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "c") {
							buchstaben = _buchstaben[2];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "d") {
							buchstaben = _buchstaben[3];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "e") {
							buchstaben = _buchstaben[4];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "f") {
							buchstaben = _buchstaben[5];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "g") {
							buchstaben = _buchstaben[6];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "h") {
							buchstaben = _buchstaben[7];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "i") {
							buchstaben = _buchstaben[8];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "j") {
							buchstaben = _buchstaben[9];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "k") {
							buchstaben = _buchstaben[10];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "l") {
							buchstaben = _buchstaben[11];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "m") {
							buchstaben = _buchstaben[12];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "n") {
							buchstaben = _buchstaben[13];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "o") {
							buchstaben = _buchstaben[14];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "p") {
							buchstaben = _buchstaben[15];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "q") {
							buchstaben = _buchstaben[16];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "r") {
							buchstaben = _buchstaben[17];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "s") {
							buchstaben = _buchstaben[18];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "t") {
							buchstaben = _buchstaben[19];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "u") {
							buchstaben = _buchstaben[20];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "v") {
							buchstaben = _buchstaben[21];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "w") {
							buchstaben = _buchstaben[22];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "x") {
							buchstaben = _buchstaben[23];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "y") {
							buchstaben = _buchstaben[24];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "z") {
							buchstaben = _buchstaben[25];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "á") {
							buchstaben = _buchstaben[26];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "é") {
							buchstaben = _buchstaben[27];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "í") {
							buchstaben = _buchstaben[28];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ó") {
							buchstaben = _buchstaben[29];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ú") {
							buchstaben = _buchstaben[30];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ñ") {
							buchstaben = _buchstaben[31];
						}

                        string ziel = "buchstabe" + (i + 1).ToString();
                        Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
                        // A character outside the prefab table gets an empty GameObject instead of
                        // a letter, so the loop continues. That empty object is created at the
                        // origin, not at the slot position.
                        GameObject zielObj = buchstaben != null ? Instantiate(buchstaben, buchstabenZielPos, transform.rotation) : new GameObject();
                        zielObj.transform.localScale = new Vector3(0f, 0f, 0f);
                        zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                        iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * idx, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", this.gameObject));
                        idx++;
                    }
                }

                // Unrevealed second-word positions go to slot i + 14, matching the layout used for
                // guesses.
                for (int i = 0; i < gesuchtesWortArr[1].Length; i++)
                {
                    if (System.Array.IndexOf(indexGeschafft2, i) == -1)
                    {
                        GameObject buchstaben = null;
                        if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "a") {
							buchstaben = _buchstaben[0];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "b") {
							buchstaben = _buchstaben[1];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "c") {
							buchstaben = _buchstaben[2];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "d") {
							buchstaben = _buchstaben[3];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "e") {
							buchstaben = _buchstaben[4];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "f") {
							buchstaben = _buchstaben[5];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "g") {
							buchstaben = _buchstaben[6];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "h") {
							buchstaben = _buchstaben[7];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "i") {
							buchstaben = _buchstaben[8];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "j") {
							buchstaben = _buchstaben[9];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "k") {
							buchstaben = _buchstaben[10];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "l") {
							buchstaben = _buchstaben[11];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "m") {
							buchstaben = _buchstaben[12];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "n") {
							buchstaben = _buchstaben[13];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "o") {
							buchstaben = _buchstaben[14];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "p") {
							buchstaben = _buchstaben[15];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "q") {
							buchstaben = _buchstaben[16];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "r") {
							buchstaben = _buchstaben[17];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "s") {
							buchstaben = _buchstaben[18];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "t") {
							buchstaben = _buchstaben[19];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "u") {
							buchstaben = _buchstaben[20];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "v") {
							buchstaben = _buchstaben[21];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "w") {
							buchstaben = _buchstaben[22];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "x") {
							buchstaben = _buchstaben[23];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "y") {
							buchstaben = _buchstaben[24];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "z") {
							buchstaben = _buchstaben[25];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "á") {
							buchstaben = _buchstaben[26];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "é") {
							buchstaben = _buchstaben[27];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "í") {
							buchstaben = _buchstaben[28];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "ó") {
							buchstaben = _buchstaben[29];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "ú") {
							buchstaben = _buchstaben[30];
						} else if (gesuchtesWortArr[1].ToCharArray()[i].ToString().ToLower() == "ñ") {
							buchstaben = _buchstaben[31];
						}

                        string ziel = "buchstabe" + (i + 14).ToString();
                        Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
                        GameObject zielObj = buchstaben != null ? Instantiate(buchstaben, buchstabenZielPos, transform.rotation) : new GameObject();
                        zielObj.transform.localScale = new Vector3(0f, 0f, 0f);
                        zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                        iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * idx, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", this.gameObject));
                        idx++;
                    }
                }
            }
            else
            {
                // Single-word reveal, with slots counted from buchstabe1.
                int idx = 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++)
                {
                    if (System.Array.IndexOf(indexGeschafft1, i) == -1)
                    {
                        GameObject buchstaben = null;
                        if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "a") {
							buchstaben = _buchstaben[0];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "b") {
							buchstaben = _buchstaben[1];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "c") {
							buchstaben = _buchstaben[2];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "d") {
							buchstaben = _buchstaben[3];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "e") {
							buchstaben = _buchstaben[4];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "f") {
							buchstaben = _buchstaben[5];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "g") {
							buchstaben = _buchstaben[6];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "h") {
							buchstaben = _buchstaben[7];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "i") {
							buchstaben = _buchstaben[8];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "j") {
							buchstaben = _buchstaben[9];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "k") {
							buchstaben = _buchstaben[10];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "l") {
							buchstaben = _buchstaben[11];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "m") {
							buchstaben = _buchstaben[12];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "n") {
							buchstaben = _buchstaben[13];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "o") {
							buchstaben = _buchstaben[14];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "p") {
							buchstaben = _buchstaben[15];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "q") {
							buchstaben = _buchstaben[16];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "r") {
							buchstaben = _buchstaben[17];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "s") {
							buchstaben = _buchstaben[18];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "t") {
							buchstaben = _buchstaben[19];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "u") {
							buchstaben = _buchstaben[20];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "v") {
							buchstaben = _buchstaben[21];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "w") {
							buchstaben = _buchstaben[22];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "x") {
							buchstaben = _buchstaben[23];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "y") {
							buchstaben = _buchstaben[24];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "z") {
							buchstaben = _buchstaben[25];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "á") {
							buchstaben = _buchstaben[26];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "é") {
							buchstaben = _buchstaben[27];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "í") {
							buchstaben = _buchstaben[28];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ó") {
							buchstaben = _buchstaben[29];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ú") {
							buchstaben = _buchstaben[30];
						} else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ñ") {
							buchstaben = _buchstaben[31];
						}

                        string ziel = "buchstabe" + (i + 1).ToString();
                        Vector3 buchstabenZielPos = GameObject.Find(ziel).transform.position;
                        GameObject zielObj = buchstaben != null ? Instantiate(buchstaben, buchstabenZielPos, transform.rotation) : new GameObject();
                        zielObj.transform.localScale = new Vector3(0f, 0f, 0f);
                        zielObj.transform.SetParent(_richtigeBuchstaben.transform);

                        // Each revealed letter also plays letterFound through playFoundSnd when
                        // its tween starts, staggered by idx.
                        iTween.ScaleTo(zielObj, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * idx, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", this.gameObject));
                        idx++;
                    }
                }
            }

		}


	}

}
