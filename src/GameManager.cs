/*
 * Runs one round of a letter-guessing game in which each wrong guess adds a gallows stage and the
 * ninth miss loses the round. Start caches scene objects and restores the crystal total, category
 * and difficulty from PlayerPrefs. setKatWort then takes a word from the word manager, hides
 * surplus placeholders and primes the position arrays. checkLetter places letter prefabs on
 * matching slots, or calls reduceAnzahlVersuche on a miss. A solved word is recorded in
 * PlayerPrefs and starts a chain of iTween callbacks, addKristall then destroyKristall, that
 * awards crystals, checks unlocks and shows the closing screen; the won and lost flags end input.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a parent object. Start slides transform.parent into place, and the result panels, the
/// category-finished screen and every flying crystal are parented to it. The celebration and crying
/// figures are parented to this object itself. iTween callbacks name methods of this class as
/// strings ("addKristall", "destroyKristall", "destroyThis", "destroyStrich", "playFoundSnd"), so
/// renaming any of them silently breaks the animation chain.
/// </summary>
public class GameManager : MonoBehaviour {
    /// <summary>
    /// Category title objects in the fixed order used by Start's switch, from index 0 for "Berufe"
    /// to index 21 for "Tiere". The switch reads indices up to 21, so the array must hold at least
    /// 22 entries. Every entry is hidden before the one for the active category is shown.
    /// </summary>
    public GameObject[] TitleKategorie;
    /// <summary>
    /// Any Inspector value is overwritten in Start by a lookup of "GalgenmaennchenTxt", and the
    /// object is hidden right after. It is shown again on a win, a loss or a finished category.
    /// That only works through this cached reference, because GameObject.Find does not return
    /// inactive objects.
    /// </summary>
    public GameObject TitleGalgenmaennchen;
    /// <summary>
    /// Word source found on the "WorterManager" object. It supplies the round's word, that word's
    /// index for setWortGespielt, the per-category and per-difficulty progress fields read by
    /// CheckKategorieDurch, and the checkErfolge call made on a win.
    /// </summary>
    WoerterMngrScript woerterMngr;
    /// <summary>
    /// Difficulty string read from PlayerPrefs "Schwierigkeit". Only "einfach", "normal" and
    /// "schwer" select a branch in CheckKategorieDurch and setWortGespielt; any other value matches
    /// no branch, so nothing is saved and no completion is detected.
    /// </summary>
    string _schwierigkeit;
    /// <summary>
    /// Category key read from PlayerPrefs "AktiveKategorie". It selects the title, the word the
    /// manager returns, the progress field checked and the PlayerPrefs key that solved indices are
    /// appended to.
    /// </summary>
    string aktiveKat;
    /// <summary>
    /// Either the word for this round as returned by the manager, or the sentinel
    /// "KatDurchGespielt", which setKatWort treats as "no words left in this category and
    /// difficulty".
    /// </summary>
    string gesuchtesWort;
    /// <summary>
    /// The word split on single spaces. A length of exactly 2 selects the two-row layout in every
    /// method; any other length uses element 0 only, for slots, win count, crystals and loss
    /// reveal.
    /// </summary>
    string[] gesuchtesWortArr;
    /// <summary>
    /// Letter prefabs in a fixed order: indices 0 to 25 hold a to z, and 26 to 31 hold á, é, í, ó,
    /// ú and ñ. Every lookup chain below hard-codes this order, so the array needs 32 entries in
    /// exactly this sequence.
    /// </summary>
    public GameObject[] _buchstaben;
    /// <summary>
    /// Placeholder objects for the first and second word row, one per slot position. setKatWort
    /// hides every entry at or past the word part's length, so the number left visible equals that
    /// part's letter count.
    /// </summary>
    public GameObject[] _fragezeichen1, _fragezeichen2;
    /// <summary>
    /// Played through playFoundSnd as each letter's grow tween starts, both for guessed letters and
    /// for letters revealed after a loss.
    /// </summary>
    public AudioClip letterFound;

    /// <summary>
    /// HowToGO is spawned only on the very first run. GewonnenGO is the result panel for both a
    /// normal win and a loss. MaennchenWeinenGO replaces the figure on a loss, and the two
    /// MaennchenFreude prefabs are spawned on a win.
    /// </summary>
    public GameObject HowToGO, GewonnenGO,MaennchenWeinenGO, MaennchenFreudeGO,MaennchenFreudeGO2;
    /// <summary>
    /// Misses left. It starts at 9 and reduceAnzahlVersuche subtracts one per miss, showing a stage
    /// at each value from 8 down to 0. The ninth miss therefore ends the round.
    /// </summary>
    int anzahlVersuche = 9;

    /// <summary>
    /// Container for every letter object placed this round, both guessed letters and letters
    /// revealed after a loss. The win sequence walks its children to decide how many crystals to
    /// spawn.
    /// </summary>
    GameObject _richtigeBuchstaben;
    /// <summary>
    /// Sounds for win, loss, a missed guess, each crystal landing and a finished category. Every
    /// one is played only when PlayerPrefs "SoundAnAus" equals 1.
    /// </summary>
    public AudioClip gewonnenSnd, verlorenSnd, falscherBuchstabeSnd, kristallSnd, katDurchSnd;
    /// <summary>
    /// Crystal prefab spawned by addKristall at each punched letter and flown to the counter.
    /// </summary>
    public GameObject _kristall;
    /// <summary>
    /// Counter text object, cached once in Start. destroyKristall shakes it and rewrites its Text
    /// on every landed crystal.
    /// </summary>
    GameObject _kristallTxtGO;
    Text _kristallText;
    /// <summary>
    /// _gesammelteKristalle is the running total, mirrored to PlayerPrefs "Kristalle" after every
    /// crystal. countKristalle counts crystals landed this round and identifies the last one.
    /// </summary>
    int _gesammelteKristalle, countKristalle;
    /// <summary>
    /// Once either flag is true, checkLetter ignores every further guess. Nothing in this class
    /// clears them, so a new round depends on a fresh instance.
    /// </summary>
    bool lost = false, won = false;
    /// <summary>
    /// Number of matched letter positions over both word parts. The word is solved when it equals
    /// the total letter count.
    /// </summary>
    int richtigeBuchstaben;
    /// <summary>
    /// Write cursors into the two position arrays; each advances by one per matched position.
    /// </summary>
    int iGeschafft1 = 0, iGeschafft2 = 0;
    /// <summary>
    /// Positions found in each word part. Each array is sized to its part's length and pre-filled
    /// with -1, so unused slots never equal a real position.
    /// </summary>
    int[] indexGeschafft1, indexGeschafft2;
    /// <summary>
    /// Gallows pieces looked up by name in Start. _galg1 to _galg10 start hidden and appear as
    /// misses accumulate. _galg11 to _galg19 start visible and are shaken away one per miss, from
    /// _galg19 down to _galg11. _maennchen1 is the figure whose Animator receives the walk
    /// triggers.
    /// </summary>
    GameObject _galg1, _galg2, _galg3, _galg4, _galg5, _galg6, _galg7, _galg8, _galg9, _galg10, _galg11, _galg12, _galg13,
        _galg14, _galg15,_galg16,_galg17,_galg18,_galg19,_maennchen1;
    /// <summary>
    /// Popup prefabs spawned by checkErfolgKatFreigeschalten the first time a crystal threshold is
    /// crossed. KategDurchgespielt is the screen spawned by showDurchGespielt.
    /// </summary>
    public GameObject KristalleErfolg1GO,KristalleErfolg2GO,KristalleErfolg3GO,
        Kat1freiGO,Kat2freiGO,Kat3freiGO,Kat4freiGO,Kat5freiGO,Kat6freiGO,
            Kat7freiGO,Kat8freiGO,Kat9freiGO,Kat10freiGO,Kat11freiGO,Kat12freiGO,
            Kat13freiGO,Kat14freiGO,Kat15freiGO,Kat16freiGO,Kat17freiGO,Kat18freiGO, KategDurchgespielt;



    /// <summary>
    /// Runs once before the first frame. All GameObject.Find lookups must happen before the
    /// matching objects are hidden, because Find skips inactive objects. setKatWort must run last,
    /// since it relies on the cached references and on the category and difficulty read here.
    /// </summary>
    void Start () {
        // The scene must contain an active object with each of these names when Start runs. The
        // SetActive calls below, and the later stage code, use these references without null
        // checks.
        _galg1 = GameObject.Find("Galg1");
        _galg2 = GameObject.Find("Galg2");
        _galg3 = GameObject.Find("Galg3");
        // The fourth piece is looked up as "Chains Holder" rather than by the numbered pattern, so
        // renaming that object breaks the fifth miss stage.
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
        _galg17= GameObject.Find("Galg17");
        _galg18 = GameObject.Find("Galg18");
        _galg19 = GameObject.Find("Galg19");
        _maennchen1 = GameObject.Find("Maennchen1");
        // Only the first ten pieces are hidden. _galg11 to _galg19 stay visible until misses shake
        // them away through destroyStrich.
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

        // First-run check. The HowtoShown key is written and saved right after the tutorial is
        // spawned, so the tutorial appears once per PlayerPrefs store.
        if (!PlayerPrefs.HasKey("HowtoShown")) {
            Instantiate(HowToGO);
            PlayerPrefs.SetInt("HowtoShown", 1);
            PlayerPrefs.Save();
        }

        // Slides the parent to x 0, y 0 over 0.4 s with easeInBack. Later panels positioned
        // relative to that parent use this position as their frame.
        iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", 0f, "y", 0f, "time", 0.4f));

        // Overwrites the Inspector value and hides the object at once. The reference stays usable
        // while hidden, which the win, loss and finished-category paths depend on.
        TitleGalgenmaennchen = GameObject.Find("GalgenmaennchenTxt");
        TitleGalgenmaennchen.SetActive(false);
        // When no total is stored yet, it is created as 0 and saved. The read used to fill the
        // counter text therefore always finds the key.
        if (PlayerPrefs.HasKey("Kristalle")) {
            _gesammelteKristalle = PlayerPrefs.GetInt("Kristalle");
        } else {
            _gesammelteKristalle = 0;
            PlayerPrefs.SetInt("Kristalle", 0);
            PlayerPrefs.Save();
        }
		// Cached so destroyKristall can shake the counter and update its Text without lookups
		// while crystals land.
		_kristallTxtGO = GameObject.Find("kristallText");
        _kristallText = GameObject.Find("kristallText").GetComponent<Text>();
        // Shows the stored total, which equals _gesammelteKristalle at this point.
        _kristallText.text = PlayerPrefs.GetInt("Kristalle").ToString();
        // Cached before any letter is placed. This container stays active during play, but
        // showDurchGespielt can later move it away.
        _richtigeBuchstaben = GameObject.Find("RichtigeBuchstaben");
        // The manager must sit on an active object named "WorterManager"; every word and progress
        // query goes through this reference.
        woerterMngr = GameObject.Find("WorterManager").GetComponent<WoerterMngrScript>();
        _schwierigkeit= PlayerPrefs.GetString("Schwierigkeit");
        aktiveKat = PlayerPrefs.GetString("AktiveKategorie");
        // Hides all titles first, so exactly one is visible after the switch.
        for (int i = 0; i < TitleKategorie.Length;i++) {
            TitleKategorie[i].SetActive(false);
        }
        // Maps each category key to its title index. The keys are listed alphabetically, matching
        // the order of TitleKategorie. An unknown key shows title 0, but the unknown key is still
        // passed on unchanged to the word manager and the progress code.
        switch (aktiveKat) {
            case "Berufe":
                TitleKategorie[0].SetActive(true);
                break;
            case "Comics":
                TitleKategorie[1].SetActive(true);
                break;
            case "Computer":
                TitleKategorie[2].SetActive(true);
                break;
            case "DStaedte":
                TitleKategorie[3].SetActive(true);
                break;
            case "Film":
                TitleKategorie[4].SetActive(true);
                break;
            case "Fussball":
                TitleKategorie[5].SetActive(true);
                break;
            case "Geschichte":
                TitleKategorie[6].SetActive(true);
                break;
            case "Koerper":
                TitleKategorie[7].SetActive(true);
                break;
            case "Laender":
                TitleKategorie[8].SetActive(true);
                break;
            case "Marken":
                TitleKategorie[9].SetActive(true);
                break;
            case "Mode":
                TitleKategorie[10].SetActive(true);
                break;
            case "Musiker":
                TitleKategorie[11].SetActive(true);
                break;
            case "Nahrung":
                TitleKategorie[12].SetActive(true);
                break;
            case "Namen":
                TitleKategorie[13].SetActive(true);
                break;
            case "Naturwissenschaften":
                TitleKategorie[14].SetActive(true);
                break;
            case "Pflanzen":
                TitleKategorie[15].SetActive(true);
                break;
            case "Promis":
                TitleKategorie[16].SetActive(true);
                break;
            case "Religion":
                TitleKategorie[17].SetActive(true);
                break;
            case "Sport":
                TitleKategorie[18].SetActive(true);
                break;
            case "Staedte":
                TitleKategorie[19].SetActive(true);
                break;
            case "Suessigkeiten":
                TitleKategorie[20].SetActive(true);
                break;
            case "Tiere":
                TitleKategorie[21].SetActive(true);
                break;
            default:
                TitleKategorie[0].SetActive(true);
                break;
        }
        // Must follow the reads above: setKatWort passes aktiveKat and _schwierigkeit to the
        // manager and uses the cached board references.
        setKatWort();
    }


    /// <summary>
    /// Picks the round's word and lays out the board. It refreshes the manager, asks it for a word
    /// for the active category and difficulty, and either shows the finished-category screen on the
    /// sentinel or stores the word and prepares one or two rows of placeholders and position
    /// arrays.
    /// </summary>
    void setKatWort() {
        // Called before the word request so the manager has its remaining-word state ready. The
        // win path calls it again after saving the solved index.
        woerterMngr.SetUebrigeWorteKat();
        gesuchtesWort = woerterMngr.getUebrigesWort(aktiveKat, _schwierigkeit);
        
        // Sentinel meaning nothing is left to play. The board parts are hidden through
        // null-checked lookups before showDurchGespielt runs. Because they are now inactive, its
        // own Find calls return null and skip sliding them.
        if (gesuchtesWort == "KatDurchGespielt") {
            if (GameObject.Find("RichtigeBuchstaben")) {
                GameObject.Find("RichtigeBuchstaben").SetActive(false);
            }
            if (GameObject.Find("BuchstabenBG") != null) {
                GameObject.Find("BuchstabenBG").SetActive(false);
            }
            if (GameObject.Find("BGWoerter") != null) {
                GameObject.Find("BGWoerter").SetActive(false);
            }
            if (GameObject.Find("BackBtn") != null) {
                GameObject.Find("BackBtn").SetActive(false);
            }
            showDurchGespielt();
        } else {
            // Stores the chosen word under "AktuellesWort" and flushes PlayerPrefs at once.
            PlayerPrefs.SetString("AktuellesWort", gesuchtesWort);
            PlayerPrefs.Save();
            // Split(' ') cuts at every single space. "ab cd" gives two parts, while text with a
            // double space would yield an empty middle element and three parts, which then takes
            // the one-row path.
            gesuchtesWortArr = gesuchtesWort.Split(' ');
            // Two-part words fill two rows of slots: positions of the second part use slot names
            // starting at "buchstabe14" in checkLetter and the loss reveal.
            if (gesuchtesWortArr.Length == 2) {
                string ustring1 = gesuchtesWortArr[0].ToLower();
                string ustring2 = gesuchtesWortArr[1].ToLower();
                // Example: with 10 placeholders and a 6-letter first part, i + 1 > 6 holds for i =
                // 6 to 9, so four are hidden and six remain. Placeholders are never re-shown, so
                // the check relies on a fresh scene per round.
                for (int i = 0; i < _fragezeichen1.Length; i++) {
                    // set number of _fragezeichen to wort.lenght

                    if (i + 1 > ustring1.Length) {
                        _fragezeichen1[i].SetActive(false);
                    }
                }
                // Same trimming for the second row against the second part's length.
                for (int i = 0; i < _fragezeichen2.Length; i++) {
                    // set number of _fragezeichen to wort.lenght
                    if (i + 1 > ustring2.Length) {
                        _fragezeichen2[i].SetActive(false);
                    }
                }
                // Arrays are sized to each part's length and filled with -1, because 0 is a valid
                // position. The loss reveal tests Array.IndexOf(array, i) == -1 to find positions
                // never guessed, and a leftover -1 can never equal a real index.
                indexGeschafft1 = new int[gesuchtesWortArr[0].Length];
                indexGeschafft2 = new int[gesuchtesWortArr[1].Length];
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    indexGeschafft1[i] = -1;
                }
                for (int i = 0; i < gesuchtesWortArr[1].Length; i++) {
                    indexGeschafft2[i] = -1;
                }
            } else {
                // One-row layout: the second word row object is hidden, and an active "Wort2" must
                // exist for this lookup to succeed.
                GameObject.Find("Wort2").SetActive(false);
                string ustring1 = gesuchtesWortArr[0].ToLower();
                // Trims the first row exactly as in the two-part case.
                for (int i = 0; i < _fragezeichen1.Length; i++) {
                    // set number of _fragezeichen to wort.lenght

                    if (i + 1 > ustring1.Length) {
                        _fragezeichen1[i].SetActive(false);
                    }
                }
                // Only the first array is created here. indexGeschafft2 stays null on this path,
                // and only two-part code reads it.
                indexGeschafft1 = new int[gesuchtesWortArr[0].Length];
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    indexGeschafft1[i] = -1;
                }
            }
        }
    }
   

    /// <summary>
    /// Handles one guessed letter. The guess is compared, as a one-character string, with each
    /// lowercased letter of each part, so only a lowercase guess can match. Each match increments
    /// richtigeBuchstaben, records its position and spawns the letter prefab at its slot. If no
    /// position in any part matched, it plays the miss sound and costs one try. It then checks for
    /// a solved word and runs the win sequence.
    /// </summary>
    public void checkLetter(string s) {
        // Ignores every guess once the round is won or lost.
        if (!lost && !won) {
            if (gesuchtesWortArr.Length == 2) {
                string ustring1 = gesuchtesWortArr[0].ToLower();
                string ustring2 = gesuchtesWortArr[1].ToLower();
                // Shared across both parts. It staggers the grow tweens and decides whether the
                // guess missed. Example: guessing "a" in "ab ca" matches part one at i = 0 with
                // delay 0, then part two at i = 1 with delay 0.2 s.
                int countCorrect= 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    // A letter occurring several times matches at each position. Example: "a" in
                    // "abca" matches at i = 0 and i = 3, so indexGeschafft1 becomes [0, 3, -1, -1]
                    // and iGeschafft1 becomes 2.
                    if (s == ustring1[i].ToString()) {
                        richtigeBuchstaben++;
                        // Records the matched position for the loss reveal. iGeschafft1 moves on
                        // by one per match, filling the array from the front.
                        indexGeschafft1[iGeschafft1] =i;
                        iGeschafft1++;
                        
                        // Slot names are 1-based for the first part: position i uses "buchstabe"
                        // plus i + 1, so i = 0 gives "buchstabe1" and i = 4 gives "buchstabe5".
                        string buchstabeNummer = "buchstabe" + (i + 1).ToString();
                        // The slot must be an active object with that exact name; its world
                        // position is where the letter prefab appears.
                        Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                        GameObject go = null;
                        // Chooses the prefab by the fixed order of _buchstaben: a to z map to 0 to
                        // 25, then á, é, í, ó, ú and ñ map to 26 to 31. go stays null if the
                        // letter is none of these 32.
                        if (s == "a") {
                            go = _buchstaben[0];
                        } else if (s == "b") {
                            go = _buchstaben[1];
                        } else if (s == "c") {
                            go = _buchstaben[2];
                        } else if (s == "d") {
                            go = _buchstaben[3];
                        } else if (s == "e") {
                            go = _buchstaben[4];
                        } else if (s == "f") {
                            go = _buchstaben[5];
                        } else if (s == "g") {
                            go = _buchstaben[6];
                        } else if (s == "h") {
                            go = _buchstaben[7];
                        } else if (s == "i") {
                            go = _buchstaben[8];
                        } else if (s == "j") {
                            go = _buchstaben[9];
                        } else if (s == "k") {
                            go = _buchstaben[10];
                        } else if (s == "l") {
                            go = _buchstaben[11];
                        } else if (s == "m") {
                            go = _buchstaben[12];
                        } else if (s == "n") {
                            go = _buchstaben[13];
                        } else if (s == "o") {
                            go = _buchstaben[14];
                        } else if (s == "p") {
                            go = _buchstaben[15];
                        } else if (s == "q") {
                            go = _buchstaben[16];
                        } else if (s == "r") {
                            go = _buchstaben[17];
                        } else if (s == "s") {
                            go = _buchstaben[18];
                        } else if (s == "t") {
                            go = _buchstaben[19];
                        } else if (s == "u") {
                            go = _buchstaben[20];
                        } else if (s == "v") {
                            go = _buchstaben[21];
                        } else if (s == "w") {
                            go = _buchstaben[22];
                        } else if (s == "x") {
                            go = _buchstaben[23];
                        } else if (s == "y") {
                            go = _buchstaben[24];
                        } else if (s == "z") {
                            go = _buchstaben[25];
                        } else if (s == "á") {
                            go = _buchstaben[26];
                        } else if (s == "é") {
                            go = _buchstaben[27];
                        } else if (s == "í") {
                            go = _buchstaben[28];
                        } else if (s == "ó") {
                            go = _buchstaben[29];
                        } else if (s == "ú") {
                            go = _buchstaben[30];
                        } else if (s == "ñ") {
                            go = _buchstaben[31];
                        }
                        // Spawned at the slot's world position with this object's rotation.
                        GameObject gogo = Instantiate(go, buchstabePos, transform.rotation);
                        // Starts at zero scale so the bounce tween grows it from nothing.
                        gogo.transform.localScale = new Vector3(0, 0, 0);
                        // SetParent keeps the world position, so the letter stays on its slot
                        // while becoming a child of the container the win sequence later walks.
                        gogo.transform.SetParent(_richtigeBuchstaben.transform);
                        // Grows to 0.4 by 0.38 over 0.4 s with easeOutBounce, after a delay of 0.2
                        // s times the number of earlier matches for this guess, so the third match
                        // waits 0.4 s. playFoundSnd is called on this object as each tween starts,
                        // giving each letter its own sound.
                        iTween.ScaleTo(gogo, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                        countCorrect++;
                    }
                }
                // Second part, checked after the first with the same guess. countCorrect carries
                // over, so second-part letters continue the stagger.
                for (int i = 0; i < gesuchtesWortArr[1].Length; i++) {
                    if (s == ustring2[i].ToString()) {
                        if (s == ustring2[i].ToString()) {
                            richtigeBuchstaben++;
                            indexGeschafft2[iGeschafft2] = i;
                            iGeschafft2++;
                            
                            // Second-part slots start at 14: position i uses "buchstabe" plus i +
                            // 14, so i = 0 gives "buchstabe14" and i = 2 gives "buchstabe16".
                            string buchstabeNummer = "buchstabe" + (i + 14).ToString();
                            Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                            GameObject go = null;
                            // Same 32-entry mapping as for the first part.
                            if (s == "a") {
                                go = _buchstaben[0];
                            } else if (s == "b") {
                                go = _buchstaben[1];
                            } else if (s == "c") {
                                go = _buchstaben[2];
                            } else if (s == "d") {
                                go = _buchstaben[3];
                            } else if (s == "e") {
                                go = _buchstaben[4];
                            } else if (s == "f") {
                                go = _buchstaben[5];
                            } else if (s == "g") {
                                go = _buchstaben[6];
                            } else if (s == "h") {
                                go = _buchstaben[7];
                            } else if (s == "i") {
                                go = _buchstaben[8];
                            } else if (s == "j") {
                                go = _buchstaben[9];
                            } else if (s == "k") {
                                go = _buchstaben[10];
                            } else if (s == "l") {
                                go = _buchstaben[11];
                            } else if (s == "m") {
                                go = _buchstaben[12];
                            } else if (s == "n") {
                                go = _buchstaben[13];
                            } else if (s == "o") {
                                go = _buchstaben[14];
                            } else if (s == "p") {
                                go = _buchstaben[15];
                            } else if (s == "q") {
                                go = _buchstaben[16];
                            } else if (s == "r") {
                                go = _buchstaben[17];
                            } else if (s == "s") {
                                go = _buchstaben[18];
                            } else if (s == "t") {
                                go = _buchstaben[19];
                            } else if (s == "u") {
                                go = _buchstaben[20];
                            } else if (s == "v") {
                                go = _buchstaben[21];
                            } else if (s == "w") {
                                go = _buchstaben[22];
                            } else if (s == "x") {
                                go = _buchstaben[23];
                            } else if (s == "y") {
                                go = _buchstaben[24];
                            } else if (s == "z") {
                                go = _buchstaben[25];
                            } else if (s == "á") {
                                go = _buchstaben[26];
                            } else if (s == "é") {
                                go = _buchstaben[27];
                            } else if (s == "í") {
                                go = _buchstaben[28];
                            } else if (s == "ó") {
                                go = _buchstaben[29];
                            } else if (s == "ú") {
                                go = _buchstaben[30];
                            } else if (s == "ñ") {
                                go = _buchstaben[31];
                            }
                            // Spawned at the second-row slot with this object's rotation, then
                            // shrunk to zero and parented like first-part letters.
                            GameObject gogo = Instantiate(go, buchstabePos, transform.rotation);
                            gogo.transform.localScale = new Vector3(0, 0, 0);
                            gogo.transform.SetParent(_richtigeBuchstaben.transform);
                            // Same grow tween as the first row. The delay uses the shared counter,
                            // so a guess matching twice in each part spaces all four letters 0.2 s
                            // apart.
                            iTween.ScaleTo(gogo, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                            countCorrect++;
                        }
                    }
                }
                // A guess counts as a miss only when neither part contained it. A letter already
                // revealed earlier is matched again and is not a miss.
                if (countCorrect== 0) {
                    // Sound is gated on PlayerPrefs "SoundAnAus" being 1, as every sound here is.
                    if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
                        AudioSource.PlayClipAtPoint(falscherBuchstabeSnd, transform.position);
                    }
                    // Costs one try. When this brings the count to 0, the same call also runs the
                    // loss sequence and sets lost.
                    reduceAnzahlVersuche();
                }
            } else {
                // One-part path; it also covers any split result that is not exactly two parts,
                // using element 0 only.
                string ustring1 = gesuchtesWortArr[0].ToLower();
                // Drives both the stagger delay and the miss decision for this one row.
                int countCorrect = 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    // Matches every position holding the guessed letter, exactly as in the first
                    // row of the two-part path.
                    if (s == ustring1[i].ToString()) {
                        richtigeBuchstaben++;
                        // Records the position for the loss reveal and advances the cursor.
                        indexGeschafft1[iGeschafft1] = i;
                        iGeschafft1++;
                        
                        // Same 1-based slot naming: position i goes to "buchstabe" plus i + 1.
                        string buchstabeNummer = "buchstabe" + (i + 1).ToString();
                        Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                        GameObject go = null;
                        // Same fixed 32-letter mapping into _buchstaben.
                        if (s == "a") {
                            go = _buchstaben[0];
                        } else if (s == "b") {
                            go = _buchstaben[1];
                        } else if (s == "c") {
                            go = _buchstaben[2];
                        } else if (s == "d") {
                            go = _buchstaben[3];
                        } else if (s == "e") {
                            go = _buchstaben[4];
                        } else if (s == "f") {
                            go = _buchstaben[5];
                        } else if (s == "g") {
                            go = _buchstaben[6];
                        } else if (s == "h") {
                            go = _buchstaben[7];
                        } else if (s == "i") {
                            go = _buchstaben[8];
                        } else if (s == "j") {
                            go = _buchstaben[9];
                        } else if (s == "k") {
                            go = _buchstaben[10];
                        } else if (s == "l") {
                            go = _buchstaben[11];
                        } else if (s == "m") {
                            go = _buchstaben[12];
                        } else if (s == "n") {
                            go = _buchstaben[13];
                        } else if (s == "o") {
                            go = _buchstaben[14];
                        } else if (s == "p") {
                            go = _buchstaben[15];
                        } else if (s == "q") {
                            go = _buchstaben[16];
                        } else if (s == "r") {
                            go = _buchstaben[17];
                        } else if (s == "s") {
                            go = _buchstaben[18];
                        } else if (s == "t") {
                            go = _buchstaben[19];
                        } else if (s == "u") {
                            go = _buchstaben[20];
                        } else if (s == "v") {
                            go = _buchstaben[21];
                        } else if (s == "w") {
                            go = _buchstaben[22];
                        } else if (s == "x") {
                            go = _buchstaben[23];
                        } else if (s == "y") {
                            go = _buchstaben[24];
                        } else if (s == "z") {
                            go = _buchstaben[25];
                        } else if (s == "á") {
                            go = _buchstaben[26];
                        } else if (s == "é") {
                            go = _buchstaben[27];
                        } else if (s == "í") {
                            go = _buchstaben[28];
                        } else if (s == "ó") {
                            go = _buchstaben[29];
                        } else if (s == "ú") {
                            go = _buchstaben[30];
                        } else if (s == "ñ") {
                            go = _buchstaben[31];
                        }
                        // Spawned at the slot, then shrunk to zero and parented to the container
                        // so the win sequence finds it.
                        GameObject gogo = Instantiate(go, buchstabePos, transform.rotation);
                        gogo.transform.localScale = new Vector3(0, 0, 0);
                        gogo.transform.SetParent(_richtigeBuchstaben.transform);
                        // Staggered by 0.2 s per earlier match of this guess, with the
                        // found-letter sound played as each tween starts.
                        iTween.ScaleTo(gogo, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countCorrect, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                        countCorrect++;
                    }
                }
                // No position matched, so one try is lost and the miss sound plays.
                if (countCorrect == 0) {
                    if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
                        AudioSource.PlayClipAtPoint(falscherBuchstabeSnd, transform.position);
                    }
                    reduceAnzahlVersuche();
                }
            }
            // Win check after every guess, including a missed one. A miss that ends the round
            // leaves richtigeBuchstaben unchanged, so it cannot also trigger a win.
            if (gesuchtesWortArr.Length == 2) {
                // Solved when matched positions equal the letters of both parts. Example: "ab cd"
                // needs 2 + 2 = 4 matched positions.
                if (richtigeBuchstaben == gesuchtesWortArr[0].Length + gesuchtesWortArr[1].Length) {
                    // GEWONNEN
                    setWortGespielt();
                    // Runs after setWortGespielt has saved the solved index, so anything this call
                    // reads from PlayerPrefs already includes the word just finished. checkErfolge
                    // then runs for the active category.
                    woerterMngr.SetUebrigeWorteKat();
                    woerterMngr.checkErfolge(aktiveKat);
                    // Hides stages five to ten whatever their state. Stages one to four, and any
                    // of pieces 11 to 19 not yet shaken away, stay as they are.
                    _galg5.SetActive(false);
                    _galg6.SetActive(false);
                    _galg7.SetActive(false);
                    _galg8.SetActive(false);
                    _galg9.SetActive(false);
                    _galg10.SetActive(false);
                    // The first celebration figure takes the standing figure's position and is
                    // parented to this object. The second keeps its prefab position. Their clone
                    // names are what showDurchGespielt later searches for.
                    GameObject freude = Instantiate(MaennchenFreudeGO);
                    freude.transform.position = _maennchen1.transform.position;
                    freude.transform.SetParent(gameObject.transform);
                    GameObject freude2 = Instantiate(MaennchenFreudeGO2);
                    freude2.transform.SetParent(gameObject.transform);
                    // The standing figure is hidden so only the celebration shows.
                    _maennchen1.SetActive(false);
                    // Set before the tween chain starts, so guesses during the crystal animation
                    // are ignored.
                    won = true;
                    // The back button must be active here for this lookup to succeed. Hiding it
                    // keeps the scene from being left mid-animation.
                    GameObject.Find("BackBtn").SetActive(false);
                    if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
                        AudioSource.PlayClipAtPoint(gewonnenSnd, transform.position);
                    }

                    // Stagger counter for the punch tweens: each one starts 0.1 s after the
                    // previous.
                    int i = 0;
                    // GetComponentsInChildren<Transform> returns the container's own Transform as
                    // well as every placed letter. With only the letters under it, a 5-letter word
                    // punches six objects, and each finished punch calls addKristall with its
                    // object. destroyKristall depends on this one extra call to detect the last
                    // crystal.
                    foreach (Transform t in _richtigeBuchstaben.transform.GetComponentsInChildren<Transform>()) {
                        // Each object bounces 0.35 upward over 0.8 s. Completion passes the object
                        // itself to addKristall as oncompleteparams.
                        iTween.PunchPosition(t.gameObject, iTween.Hash("y", 0.35f, "time", 0.8f, "delay", 0.1f * i, "oncomplete", "addKristall", "oncompletetarget", gameObject, "oncompleteparams", t.gameObject));
                        i++;
                    }

                    // Uses the reference cached in Start, since the hidden title cannot be found
                    // by name.
                    TitleGalgenmaennchen.SetActive(true);

                    // Slides the letter background to x -9.35 over 0.4 s. destroyThis then hides
                    // it by name, which still works because the object is active until the tween
                    // ends.
                    iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));
                }
            } else {
                // One-part win: the whole word is solved once matched positions equal the first
                // part's length.
                if (richtigeBuchstaben == gesuchtesWortArr[0].Length) {
                    // GEWONNEN
                    setWortGespielt();
                    // Same order as the two-part win: index saved, manager refreshed, then
                    // achievements checked.
                    woerterMngr.SetUebrigeWorteKat();
                    woerterMngr.checkErfolge(aktiveKat);
                    // Hides stages five to ten as in the two-part branch.
                    _galg5.SetActive(false);
                    _galg6.SetActive(false);
                    _galg7.SetActive(false);
                    _galg8.SetActive(false);
                    _galg9.SetActive(false);
                    _galg10.SetActive(false);
                    // Celebration figure at the standing figure's position, plus the second
                    // effect, both parented to this object.
                    GameObject freude = Instantiate(MaennchenFreudeGO);
                    freude.transform.position = _maennchen1.transform.position;
                    freude.transform.SetParent(gameObject.transform);
                    GameObject freude2 = Instantiate(MaennchenFreudeGO2);
                    freude2.transform.SetParent(gameObject.transform);
                    _maennchen1.SetActive(false);
                    // Blocks further guesses while the crystal chain runs.
                    won = true;
                    // The back button is hidden for the rest of the round.
                    GameObject.Find("BackBtn").SetActive(false);
                    if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
                        AudioSource.PlayClipAtPoint(gewonnenSnd, transform.position);
                    }

                    // Same punch stagger: 0.1 s between objects.
                    int i = 0;
                    // With only placed letters under the container, a 4-letter word yields five
                    // Transforms, including the container itself, and so five addKristall calls.
                    foreach (Transform t in _richtigeBuchstaben.transform.GetComponentsInChildren<Transform>()) {
                        iTween.PunchPosition(t.gameObject, iTween.Hash("y", 0.35f, "time", 0.8f, "delay", 0.1f * i, "oncomplete", "addKristall", "oncompletetarget", gameObject, "oncompleteparams", t.gameObject));
                        i++;
                    }

                    // Title shown again through the cached reference.
                    TitleGalgenmaennchen.SetActive(true);

                    // Background slides off and is hidden by destroyThis, exactly as in the
                    // two-part branch.
                    iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));
                    
                }
            }
        }
    }

    /// <summary>
    /// Returns true, and shows the finished-category screen as a side effect, when the manager's
    /// progress field for the active category and difficulty is 1 or more. Any other combination,
    /// including an unknown category or difficulty, returns false. Only destroyKristall calls it,
    /// after the last crystal lands, so a true result replaces the result panel.
    /// </summary>
    bool CheckKategorieDurch() {
        if (aktiveKat == "Berufe") {
            // Difficulty names map to field suffixes: "einfach" reads the Leicht field, "normal"
            // the Normal field and "schwer" the Schwer field. The same pattern repeats in every
            // category branch.
            if (_schwierigkeit == "einfach") {
                // Complete means the field has reached 1. A lower value leaves the inner if false
                // and falls through to the final return false.
                if (woerterMngr.geschafftProzentberufeLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentberufeNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentberufeSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Comics") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentcomicsLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentcomicsNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentcomicsSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Computer") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentcomputerLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentcomputerNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentcomputerSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "DStaedte") {
            // The "DStaedte" key reads fields with the lowercase dstaedte part, separate from the
            // "Staedte" category's fields.
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentdstaedteLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentdstaedteNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentdstaedteSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Film") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentfilmLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentfilmNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentfilmSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Fussball") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentfussballLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentfussballNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentfussballSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Geschichte") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentgeschichteLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentgeschichteNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentgeschichteSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        }
         else if (aktiveKat == "Koerper") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentkoerperLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                } 
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentkoerperNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentkoerperSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Laender") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentlaenderLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentlaenderNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentlaenderSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Marken") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentmarkenLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentmarkenNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentmarkenSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Mode") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentmodeLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentmodeNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentmodeSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Musiker") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentmusikerLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentmusikerNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentmusikerSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Nahrung") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentnahrungLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentnahrungNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentnahrungSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Namen") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentnamenLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentnamenNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentnamenSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Naturwissenschaften") {
            // The "Naturwissenschaften" category reads fields with the shortened naturw part, not
            // the full key.
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentnaturwLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentnaturwNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentnaturwSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Pflanzen") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentpflanzenLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentpflanzenNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentpflanzenSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Promis") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentpromisLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentpromisNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentpromisSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Religion") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentreligionLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentreligionNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentreligionSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Sport") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentsportLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentsportNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentsportSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Staedte") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentstaedteLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentstaedteNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentstaedteSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Suessigkeiten") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzentsuessigkeitenLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzentsuessigkeitenNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzentsuessigkeitenSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        } else if (aktiveKat == "Tiere") {
            if (_schwierigkeit == "einfach") {
                if (woerterMngr.geschafftProzenttiereLeicht >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "normal") {
                if (woerterMngr.geschafftProzenttiereNormal >= 1) {
                    showDurchGespielt();
                    return true;
                }
            } else if (_schwierigkeit == "schwer") {
                if (woerterMngr.geschafftProzenttiereSchwer >= 1) {
                    showDurchGespielt();
                    return true;
                }
            }
        }
        // Reached for any category and difficulty whose field is below 1, or for any unlisted
        // category or difficulty.
        return false;
    }
    /// <summary>
    /// Shows the finished-category screen. It hides leftover win celebrations, plays its sound,
    /// shows the title, slides any still-active board parts off to x -9.35 and spawns the
    /// KategDurchgespielt screen under the parent. It runs either from setKatWort, when no word was
    /// left, or from CheckKategorieDurch, right after the last word's crystals landed.
    /// </summary>
    void showDurchGespielt() {

        // Instantiate appends "(Clone)" to a copy's name, so these lookups find the celebration
        // figures spawned on the winning word. Each is hidden only if it is still active.
        if (GameObject.Find("FreudeAni(Clone)")) {
            GameObject.Find("FreudeAni(Clone)").SetActive(false);
        }
        if (GameObject.Find("ExplosionFreude(Clone)")) {
            GameObject.Find("ExplosionFreude(Clone)").SetActive(false);
        }

        // Plays only when PlayerPrefs "SoundAnAus" equals 1.
        if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
            AudioSource.PlayClipAtPoint(katDurchSnd, transform.position);
        }
        // Uses the cached title because Find cannot reach it while hidden.
        TitleGalgenmaennchen.SetActive(true);
        // Each board part slides only if an active object with its name exists. After setKatWort's
        // sentinel branch, all four are already hidden and nothing moves.
        if (GameObject.Find("RichtigeBuchstaben")) {
            iTween.MoveTo(GameObject.Find("RichtigeBuchstaben"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f));
        }
        if (GameObject.Find("BuchstabenBG") != null) {
            iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f));
        }
        if (GameObject.Find("BGWoerter") != null) {
            iTween.MoveTo(GameObject.Find("BGWoerter"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f));
        }
        if (GameObject.Find("BackBtn") != null) {
            iTween.MoveTo(GameObject.Find("BackBtn"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f));
        }
        // Parented first, then given local position (10, -0.67, 0), so the screen is placed
        // relative to the parent. The result panel in destroyKristall sets its position before
        // parenting instead.
        GameObject go = Instantiate(KategDurchgespielt);
        go.transform.SetParent(transform.parent);
        go.transform.localPosition = new Vector3(10, -0.67f, 0);
    }
    /// <summary>
    /// Records the solved word by appending its index to a comma-separated list in PlayerPrefs. The
    /// key is "geschaffteWorte" plus the category and a Leicht, Normal or Schwer suffix. Example: a
    /// first win stores "7", and the next win with index 12 stores "7,12". The list is appended
    /// without checking whether the index is already present, and an unknown category or difficulty
    /// writes nothing.
    /// </summary>
    void setWortGespielt() {
        // Read once before the branches. The manager must still report the index of the current
        // round's word, so this runs before its refresh call.
        int index = woerterMngr.getWortIndex();
        if (aktiveKat == "Berufe") {
            // "einfach" writes the Leicht key, "normal" the Normal key and "schwer" the Schwer
            // key, as in every category below.
            if (_schwierigkeit == "einfach") {
                // An existing key gets a comma and the new index; a missing key is created with
                // the bare index, so the list never starts with a comma.
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteBerufeLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeLeicht", s);
                    // Saved after every append so progress survives quitting during the win
                    // animation.
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteBerufeLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteBerufeNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteBerufeNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteBerufeSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteBerufeSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteBerufeSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteBerufeSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Comics") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComicsLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComicsLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComicsNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComicsNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteComicsSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComicsSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComicsSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComicsSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Computer") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComputerLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComputerLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComputerNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComputerNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteComputerSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteComputerSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteComputerSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteComputerSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "DStaedte") {
            // The "DStaedte" category keeps its own list under keys spelled with DStaedte,
            // separate from the "Staedte" lists.
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteDStaedteLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteDStaedteNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteDStaedteSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteDStaedteSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteDStaedteSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteDStaedteSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Film") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFilmLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFilmLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFilmNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFilmNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteFilmSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFilmSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFilmSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFilmSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Fussball") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFussballLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFussballLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFussballNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFussballNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteFussballSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteFussballSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteFussballSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteFussballSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Geschichte") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteGeschichteLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteGeschichteNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteGeschichteSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteGeschichteSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteGeschichteSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteGeschichteSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Koerper") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteKoerperLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteKoerperLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteKoerperNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteKoerperNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteKoerperSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteKoerperSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteKoerperSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteKoerperSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Laender") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteLaenderLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteLaenderLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteLaenderNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteLaenderNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteLaenderSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteLaenderSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteLaenderSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteLaenderSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Marken") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMarkenLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMarkenLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMarkenNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMarkenNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteMarkenSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMarkenSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMarkenSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMarkenSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Mode") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteModeLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteModeLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteModeLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteModeNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteModeNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteModeNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteModeSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteModeSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteModeSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteModeSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Musiker") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMusikerLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMusikerLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMusikerNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMusikerNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteMusikerSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteMusikerSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteMusikerSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteMusikerSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Nahrung") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNahrungLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNahrungLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNahrungNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNahrungNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteNahrungSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNahrungSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNahrungSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNahrungSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Namen") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNamenLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNamenLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNamenNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNamenNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteNamenSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNamenSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNamenSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNamenSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Naturwissenschaften") {
            // The key uses the shortened Naturw part, not the full category name, so any reader of
            // this list must use the same spelling.
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNaturwLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNaturwLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNaturwNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNaturwNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteNaturwSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteNaturwSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteNaturwSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteNaturwSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Pflanzen") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePflanzenLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePflanzenLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePflanzenNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePflanzenNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWortePflanzenSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePflanzenSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePflanzenSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePflanzenSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Promis") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWortePromisLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePromisLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePromisLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWortePromisNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePromisNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePromisNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWortePromisSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWortePromisSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWortePromisSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWortePromisSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Religion") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteReligionLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteReligionLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteReligionNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteReligionNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteReligionSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteReligionSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteReligionSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteReligionSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Sport") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteSportLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSportLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSportLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteSportNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSportNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSportNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteSportSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSportSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSportSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSportSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Staedte") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteStaedteLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteStaedteLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteStaedteNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteStaedteNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteStaedteSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteStaedteSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteStaedteSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteStaedteSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Suessigkeiten") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteSuessigkeitenSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteSuessigkeitenSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteSuessigkeitenSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        } else if (aktiveKat == "Tiere") {
            if (_schwierigkeit == "einfach") {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereLeicht")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteTiereLeicht");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereLeicht", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteTiereLeicht", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "normal") {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereNormal")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteTiereNormal");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereNormal", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteTiereNormal", index.ToString());
                    PlayerPrefs.Save();
                }
            } else if (_schwierigkeit == "schwer") {
                if (PlayerPrefs.HasKey("geschaffteWorteTiereSchwer")) {
                    string s = PlayerPrefs.GetString("geschaffteWorteTiereSchwer");
                    s += "," + index.ToString();
                    PlayerPrefs.SetString("geschaffteWorteTiereSchwer", s);
                    PlayerPrefs.Save();
                } else {
                    PlayerPrefs.SetString("geschaffteWorteTiereSchwer", index.ToString());
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// Called when each crystal's flight from addKristall ends, with the crystal as argument. Each
    /// call hides the crystal, adds 20 to the total, shows and saves the total and counts the
    /// crystal. Only the call that pushes the count past the word's letter total, the last of the
    /// letters-plus-one crystals, checks unlocks and chooses the closing screen.
    /// </summary>
    void destroyKristall(GameObject go) {
        go.SetActive(false);
        if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
            AudioSource.PlayClipAtPoint(kristallSnd, transform.position);
        }
        // A short shake of 0.15 on both axes for 0.1 s on the counter text for each landed
        // crystal.
        iTween.ShakePosition(_kristallTxtGO, iTween.Hash("x", 0.15f, "y",0.15f, "time", 0.1f));
        // Each crystal is worth 20. A 5-letter word spawns six crystals and adds 120 to the total.
        _gesammelteKristalle += 20;
        _kristallText.text = _gesammelteKristalle.ToString();
        // Saved per crystal, so crystals that already landed stay counted even if the scene is
        // left mid-sequence.
        PlayerPrefs.SetInt("Kristalle", _gesammelteKristalle);
        PlayerPrefs.Save();
        countKristalle++;
        // The threshold is the total letter count. Because one extra crystal comes from the
        // container's own Transform, "ab cde" with 5 letters gives six crystals, and
        // countKristalle > 5 first holds on the sixth.
        if (gesuchtesWortArr.Length == 2) {
            if (countKristalle > gesuchtesWortArr[0].Length + gesuchtesWortArr[1].Length) {
                // Unlock popups are spawned before the closing screen is chosen, using the total
                // that now includes every crystal from this word.
                checkErfolgKatFreigeschalten();
                // When the category is finished, CheckKategorieDurch has already spawned its own
                // screen, so the result panel is skipped.
                if (!CheckKategorieDurch()) {
                    GameObject go2 = Instantiate(GewonnenGO);
                    // The position is set while the panel has no parent, so local equals world.
                    // SetParent then keeps the world position, leaving the panel at world x 10.
                    go2.transform.localPosition = new Vector3(10, 0, 0);
                    go2.transform.SetParent(transform.parent);
                }
            }
        } else if (countKristalle > gesuchtesWortArr[0].Length) {
            // Same closing steps as the two-part case: unlocks first, then either the
            // finished-category screen or the result panel.
            checkErfolgKatFreigeschalten();
            if (!CheckKategorieDurch()) {
                GameObject go2 = Instantiate(GewonnenGO);
                go2.transform.localPosition = new Vector3(10, 0, 0);
                go2.transform.SetParent(transform.parent);
            }
        }
    }

    /// <summary>
    /// Grants every crystal milestone reached and not yet recorded. Each milestone has its own
    /// PlayerPrefs flag, written as "yes" and saved before its popup spawns, so each popup appears
    /// once per store. Several can fire in one call: reaching 10000 with no flags set grants
    /// ErfolgKristalle1, UnlockedKoerper and UnlockedLaender together. It runs only after the last
    /// crystal of a solved word.
    /// </summary>
    void checkErfolgKatFreigeschalten() {
        // The three achievement milestones are checked first, at 10000, 50000 and 100000.
        if (_gesammelteKristalle >= 10000) {
            if (!PlayerPrefs.HasKey("ErfolgKristalle1")) {
                PlayerPrefs.SetString("ErfolgKristalle1", "yes");
                PlayerPrefs.Save();
                Instantiate(KristalleErfolg1GO);
            }
        }
        if (_gesammelteKristalle >= 50000) {
            if (!PlayerPrefs.HasKey("ErfolgKristalle2")) {
                PlayerPrefs.SetString("ErfolgKristalle2", "yes");
                PlayerPrefs.Save();
                Instantiate(KristalleErfolg2GO);
            }
        }
        if (_gesammelteKristalle >= 100000) {
            if (!PlayerPrefs.HasKey("ErfolgKristalle3")) {
                PlayerPrefs.SetString("ErfolgKristalle3", "yes");
                PlayerPrefs.Save();
                Instantiate(KristalleErfolg3GO);
            }
        }
        // Category unlocks come after the achievements, in rising threshold order from 5000 to
        // 95000. Popups crossed in the same call spawn in this order.
        if (_gesammelteKristalle >= 5000) {
            if (!PlayerPrefs.HasKey("UnlockedKoerper")) {
                PlayerPrefs.SetString("UnlockedKoerper", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat4freiGO);
            }
        }
        // The same 10000 threshold as the first achievement, under a separate flag, so both popups
        // appear when it is first crossed.
        if (_gesammelteKristalle >= 10000) {
            if (!PlayerPrefs.HasKey("UnlockedLaender")) {
                PlayerPrefs.SetString("UnlockedLaender", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat6freiGO);
            }
        }
        if (_gesammelteKristalle >= 15000) {
            if (!PlayerPrefs.HasKey("UnlockedMarken")) {
                PlayerPrefs.SetString("UnlockedMarken", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat7freiGO);
            }
        }
        if (_gesammelteKristalle >= 20000) {
            if (!PlayerPrefs.HasKey("UnlockedMusiker")) {
                PlayerPrefs.SetString("UnlockedMusiker", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat9freiGO);
            }
        }
        if (_gesammelteKristalle >= 25000) {
            if (!PlayerPrefs.HasKey("UnlockedNahrung")) {
                PlayerPrefs.SetString("UnlockedNahrung", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat10freiGO);
            }
        }
        if (_gesammelteKristalle >= 32000) {
            // The flag is named UnlockedLabor, unlike the other category keys, and any reader of
            // this flag must use that exact name.
            if (!PlayerPrefs.HasKey("UnlockedLabor")) {
                PlayerPrefs.SetString("UnlockedLabor", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat5freiGO);
            }
        }
        if (_gesammelteKristalle >= 40000) {
            if (!PlayerPrefs.HasKey("UnlockedPflanzen")) {
                PlayerPrefs.SetString("UnlockedPflanzen", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat12freiGO);
            }
        }
        if (_gesammelteKristalle >= 48000) {
            if (!PlayerPrefs.HasKey("UnlockedPromis")) {
                PlayerPrefs.SetString("UnlockedPromis", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat13freiGO);
            }
        }
        if (_gesammelteKristalle >= 55000) {
            if (!PlayerPrefs.HasKey("UnlockedReligion")) {
                PlayerPrefs.SetString("UnlockedReligion", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat14freiGO);
            }
        }
        if (_gesammelteKristalle >= 85000) {
            if (!PlayerPrefs.HasKey("UnlockedSport")) {
                PlayerPrefs.SetString("UnlockedSport", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat15freiGO);
            }
        }
        // The highest unlock threshold. A total at or above it with no flags yet grants every
        // unlock in this method except ErfolgKristalle3, which needs 100000.
        if (_gesammelteKristalle >= 95000) {
            if (!PlayerPrefs.HasKey("UnlockedStaedte")) {
                PlayerPrefs.SetString("UnlockedStaedte", "yes");
                PlayerPrefs.Save();
                Instantiate(Kat16freiGO);
            }
        }
    }

    /// <summary>
    /// Runs when each punch tween from the win sequence ends, receiving the punched object. It
    /// spawns a crystal at that object's x and y with z forced to 0 and parents it to this object's
    /// parent. The crystal then moves linearly to (-0.73, 4.52) over 0.4 s, and its completion
    /// calls destroyKristall with the crystal.
    /// </summary>
    void addKristall(GameObject go) {
        GameObject go2 = Instantiate(_kristall, new Vector3(go.transform.position.x, go.transform.position.y, 0f),
                        transform.rotation);
        go2.transform.SetParent(transform.parent);
        // Crystals from staggered punches leave 0.1 s apart, so they land one after another and
        // destroyKristall counts them in order.
        iTween.MoveTo(go2, iTween.Hash("easetype", "linear", "x", -0.73f, "y", 4.52f, "time", 0.4f, "oncomplete", "destroyKristall", "oncompletetarget", gameObject, "oncompleteparams", go2));
        
    }


    /// <summary>
    /// Completion callback of the letter background's slide. The name lookup works because the
    /// object is still active when its own tween ends.
    /// </summary>
    void destroyThis() {
        GameObject.Find("BuchstabenBG").SetActive(false);
    }
    /// <summary>
    /// Start callback for every letter grow tween. Guessed letters and letters revealed after a
    /// loss share the same sound and the same SoundAnAus check.
    /// </summary>
    void playFoundSnd() {
        if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
            AudioSource.PlayClipAtPoint(letterFound, transform.position);
        }
    }
    /// <summary>
    /// Completion callback of each gallows shake: it hides the piece passed as oncompleteparams.
    /// </summary>
    void destroyStrich(GameObject go) {
        go.SetActive(false);
    }
    /// <summary>
    /// Applies one miss. It lowers the try count and, for the new value, shows the next stage
    /// piece, shakes one of pieces 19 down to 11 before destroyStrich hides it, and fires the next
    /// walk trigger. The nine values 8 to 0 cover nine misses. At 0 the figure is replaced by the
    /// crying one and the loss sequence reveals every unguessed letter.
    /// </summary>
    void reduceAnzahlVersuche() {
        anzahlVersuche--;
        // First miss: shows piece 1, shakes away piece 19 and fires "walk". Each following value
        // pairs the next hidden piece with the next lower shaken piece.
        if (anzahlVersuche == 8) {
            _galg1.SetActive(true);
            // Shakes 0.13 sideways for 0.8 s, then destroyStrich hides the piece.
            iTween.ShakePosition(_galg19, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg19));
            // _maennchen1 must carry an Animator, and its controller needs the triggers "walk" to
            // "walk8" used across these stages.
            _maennchen1.GetComponent<Animator>().SetTrigger("walk");
        }
        if (anzahlVersuche == 7) {
            _galg2.SetActive(true);
            iTween.ShakePosition(_galg18, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg18));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk2");
        }
        if (anzahlVersuche == 6) {
            _galg3.SetActive(true);
            iTween.ShakePosition(_galg17, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg17));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk3");
        }
        if (anzahlVersuche == 5) {
            // This stage shows the object found as "Chains Holder".
            _galg4.SetActive(true);
            iTween.ShakePosition(_galg16, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg16));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk4");
        }
        if (anzahlVersuche == 4) {
            _galg5.SetActive(true);
            iTween.ShakePosition(_galg15, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg15));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk5");
        }
        if (anzahlVersuche == 3) {
            _galg6.SetActive(true);
            iTween.ShakePosition(_galg14, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg14));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk6");

        }
        // With two tries left, two pieces, 7 and 8, appear together while piece 13 is shaken away.
        if (anzahlVersuche == 2) {
            _galg7.SetActive(true);
            _galg8.SetActive(true);
            iTween.ShakePosition(_galg13, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg13));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk7");
        }
        // Last stage before the loss: piece 9 appears, piece 12 goes and "walk8" fires.
        if (anzahlVersuche == 1) {
            _galg9.SetActive(true);
            iTween.ShakePosition(_galg12, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg12));
            _maennchen1.GetComponent<Animator>().SetTrigger("walk8");
        }
        // Ninth miss: piece 10 appears, piece 11 is shaken away, and the crying figure takes the
        // standing figure's position as a child of this object while the standing figure is
        // hidden.
        if (anzahlVersuche == 0) {
            _galg10.SetActive(true);
            GameObject traurig = Instantiate(MaennchenWeinenGO);
            traurig.transform.position = _maennchen1.transform.position;
            traurig.transform.SetParent(gameObject.transform);
            _maennchen1.SetActive(false);
            iTween.ShakePosition(_galg11, iTween.Hash("easetype", "linear", "x", 0.13f, "time", 0.8f, "oncomplete", "destroyStrich", "oncompletetarget", gameObject, "oncompleteparams", _galg11));

        }

        // Loss for any count at or below zero. Setting lost stops checkLetter from calling here
        // again.
        if (anzahlVersuche <= 0) {
            // Game Over
            lost = true;
            // The title reappears through the cached reference, and the back button must still be
            // active for its lookup.
            TitleGalgenmaennchen.SetActive(true);
            GameObject.Find("BackBtn").SetActive(false);
            if (PlayerPrefs.GetInt("SoundAnAus") == 1) {
                AudioSource.PlayClipAtPoint(verlorenSnd, transform.position);
            }
            // The same panel prefab as a normal win, placed at world x 10 in the same way before
            // parenting.
            GameObject go2 = Instantiate(GewonnenGO);
            go2.transform.localPosition = new Vector3(10, 0, 0);
            go2.transform.SetParent(transform.parent);

            // The background slides off and destroyThis hides it, as on a win.
            iTween.MoveTo(GameObject.Find("BuchstabenBG"), iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));
            // Reveals every position never guessed, in the same slots and with the same grow tween
            // as guessed letters, so the full word is visible.
            if (gesuchtesWortArr.Length == 2) {
                // Shared across both parts, so reveals stagger 0.2 s apart from the first
                // unguessed letter of part one to the last of part two.
                int countWrong = 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    // A position is unguessed when it is absent from the array. Example: "abca"
                    // after guessing only "a" holds [0, 3, -1, -1], so positions 1 and 2 are
                    // revealed.
                    if (System.Array.IndexOf(indexGeschafft1, i) == -1) {
                        GameObject go = null;
                        // Reads the letter at position i, lowercases it and maps it through the
                        // same 32-entry order. Letters outside the table leave go null.
                        if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "a") {
                            go = _buchstaben[0];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "b") {
                            go = _buchstaben[1];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "c") {
                            go = _buchstaben[2];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "d") {
                            go = _buchstaben[3];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "e") {
                            go = _buchstaben[4];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "f") {
                            go = _buchstaben[5];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "g") {
                            go = _buchstaben[6];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "h") {
                            go = _buchstaben[7];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "i") {
                            go = _buchstaben[8];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "j") {
                            go = _buchstaben[9];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "k") {
                            go = _buchstaben[10];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "l") {
                            go = _buchstaben[11];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "m") {
                            go = _buchstaben[12];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "n") {
                            go = _buchstaben[13];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "o") {
                            go = _buchstaben[14];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "p") {
                            go = _buchstaben[15];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "q") {
                            go = _buchstaben[16];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "r") {
                            go = _buchstaben[17];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "s") {
                            go = _buchstaben[18];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "t") {
                            go = _buchstaben[19];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "u") {
                            go = _buchstaben[20];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "v") {
                            go = _buchstaben[21];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "w") {
                            go = _buchstaben[22];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "x") {
                            go = _buchstaben[23];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "y") {
                            go = _buchstaben[24];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "z") {
                            go = _buchstaben[25];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "á") {
                            go = _buchstaben[26];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "é") {
                            go = _buchstaben[27];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "í") {
                            go = _buchstaben[28];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ó") {
                            go = _buchstaben[29];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ú") {
                            go = _buchstaben[30];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ñ") {
                            go = _buchstaben[31];
                        }

                        // Same 1-based slot naming as checkLetter: position i uses "buchstabe"
                        // plus i + 1.
                        string buchstabeNummer = "buchstabe" + (i + 1).ToString();
                        Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                        // A letter outside the table gets an empty new GameObject instead of a
                        // prefab, so the scale, parent and tween steps still have a target, and
                        // the reveal stagger keeps its count.
                        GameObject go3 = go != null ? Instantiate(go, buchstabePos, transform.rotation) : new GameObject();
                        go3.transform.localScale = new Vector3(0, 0, 0);
                        go3.transform.SetParent(_richtigeBuchstaben.transform);
                        // Same 0.4 by 0.38 bounce as guessed letters, delayed by 0.2 s per earlier
                        // reveal, with the found-letter sound at each start.
                        iTween.ScaleTo(go3, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countWrong, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                        countWrong++;
                    }
                }
                // Second part, using k as the position and the same -1 test against
                // indexGeschafft2.
                for (int k = 0; k < gesuchtesWortArr[1].Length; k++) {
                    if (System.Array.IndexOf(indexGeschafft2, k) == -1) {
                        GameObject go = null;
                        // Same lowercase mapping for the second part's letters.
                        if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "a") {
                            go = _buchstaben[0];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "b") {
                            go = _buchstaben[1];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "c") {
                            go = _buchstaben[2];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "d") {
                            go = _buchstaben[3];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "e") {
                            go = _buchstaben[4];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "f") {
                            go = _buchstaben[5];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "g") {
                            go = _buchstaben[6];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "h") {
                            go = _buchstaben[7];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "i") {
                            go = _buchstaben[8];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "j") {
                            go = _buchstaben[9];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "k") {
                            go = _buchstaben[10];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "l") {
                            go = _buchstaben[11];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "m") {
                            go = _buchstaben[12];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "n") {
                            go = _buchstaben[13];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "o") {
                            go = _buchstaben[14];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "p") {
                            go = _buchstaben[15];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "q") {
                            go = _buchstaben[16];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "r") {
                            go = _buchstaben[17];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "s") {
                            go = _buchstaben[18];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "t") {
                            go = _buchstaben[19];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "u") {
                            go = _buchstaben[20];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "v") {
                            go = _buchstaben[21];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "w") {
                            go = _buchstaben[22];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "x") {
                            go = _buchstaben[23];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "y") {
                            go = _buchstaben[24];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "z") {
                            go = _buchstaben[25];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "á") {
                            go = _buchstaben[26];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "é") {
                            go = _buchstaben[27];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "í") {
                            go = _buchstaben[28];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "ó") {
                            go = _buchstaben[29];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "ú") {
                            go = _buchstaben[30];
                        } else if (gesuchtesWortArr[1].ToCharArray()[k].ToString().ToLower() == "ñ") {
                            go = _buchstaben[31];
                        }
                        // Second-row slots start at 14: position k uses "buchstabe" plus k + 14,
                        // so k = 1 gives "buchstabe15".
                        string buchstabeNummer = "buchstabe" + (k + 14).ToString();
                        Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                        // An empty object stands in for a letter outside the table, exactly as in
                        // the first row.
                        GameObject go3 = go != null ? Instantiate(go, buchstabePos, transform.rotation) : new GameObject();
                        go3.transform.localScale = new Vector3(0, 0, 0);
                        go3.transform.SetParent(_richtigeBuchstaben.transform);
                        // Continues the shared stagger, so second-row reveals follow the first-row
                        // ones.
                        iTween.ScaleTo(go3, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countWrong, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                        countWrong++;
                    }
                }
            } else {
                // One-part reveal: only the first part is walked, matching the one-row layout.
                int countWrong = 0;
                for (int i = 0; i < gesuchtesWortArr[0].Length; i++) {
                    // Position i was never found if the -1-padded array does not contain it.
                    if (System.Array.IndexOf(indexGeschafft1, i) == -1) {
                        GameObject go = null;
                        if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "a") {
                            go = _buchstaben[0];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "b") {
                            go = _buchstaben[1];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "c") {
                            go = _buchstaben[2];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "d") {
                            go = _buchstaben[3];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "e") {
                            go = _buchstaben[4];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "f") {
                            go = _buchstaben[5];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "g") {
                            go = _buchstaben[6];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "h") {
                            go = _buchstaben[7];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "i") {
                            go = _buchstaben[8];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "j") {
                            go = _buchstaben[9];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "k") {
                            go = _buchstaben[10];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "l") {
                            go = _buchstaben[11];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "m") {
                            go = _buchstaben[12];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "n") {
                            go = _buchstaben[13];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "o") {
                            go = _buchstaben[14];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "p") {
                            go = _buchstaben[15];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "q") {
                            go = _buchstaben[16];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "r") {
                            go = _buchstaben[17];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "s") {
                            go = _buchstaben[18];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "t") {
                            go = _buchstaben[19];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "u") {
                            go = _buchstaben[20];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "v") {
                            go = _buchstaben[21];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "w") {
                            go = _buchstaben[22];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "x") {
                            go = _buchstaben[23];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "y") {
                            go = _buchstaben[24];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "z") {
                            go = _buchstaben[25];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "á") {
                            go = _buchstaben[26];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "é") {
                            go = _buchstaben[27];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "í") {
                            go = _buchstaben[28];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ó") {
                            go = _buchstaben[29];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ú") {
                            go = _buchstaben[30];
                        } else if (gesuchtesWortArr[0].ToCharArray()[i].ToString().ToLower() == "ñ") {
                            go = _buchstaben[31];
                        }
                        // First-row slot name, 1-based as everywhere else.
                        string buchstabeNummer = "buchstabe" + (i + 1).ToString();
                        Vector3 buchstabePos = GameObject.Find(buchstabeNummer).transform.position;
                        // Either a prefab copy at the slot or an empty object, which is then
                        // scaled, parented and tweened the same way.
                        GameObject go3 = go != null ? Instantiate(go, buchstabePos, transform.rotation) : new GameObject();
                        go3.transform.localScale = new Vector3(0, 0, 0);
                        go3.transform.SetParent(_richtigeBuchstaben.transform);
                        // Reveals grow one after another, 0.2 s apart, each playing the
                        // found-letter sound as it starts.
                        iTween.ScaleTo(go3, iTween.Hash("easetype", "easeOutBounce", "x", 0.4f, "y", 0.38f, "delay", 0.2f * countWrong, "time", 0.4f, "onstart", "playFoundSnd", "onstarttarget", gameObject));
                        countWrong++;
                    }
                }
            }
        }
    }
}
