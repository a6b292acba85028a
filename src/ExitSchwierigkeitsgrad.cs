/*
 * Runs the difficulty screen for the category stored under "AktiveKategorie" in PlayerPrefs, along
 * with its exit button. On Start, the parent panel slides in and the matching category prefab from
 * Kategorien is spawned beside it. Each of the three difficulty levels then gets a progress bar
 * and a percentage label, set from word counts and completed fractions read from the
 * WoerterMngrScript on the "WorterManager" object. A press and release on this object's collider
 * plays a sound, removes the collider and slides the panel out. The iTween callbacks exitThis and
 * then destroyThis spawn ChooseKatGO and finally destroy the panel.
 */
using UnityEngine;

/// <summary>
/// Must sit on a child of the panel it animates, because every tween and the final Destroy target
/// transform.parent rather than this object.
/// </summary>
public class ExitSchwierigkeitsgrad : MonoBehaviour {

    /// <summary>
    /// Set on press and cleared when the pointer leaves, so OnMouseUp acts only for a press that
    /// began on this collider and stayed on it until release.
    /// </summary>
    private bool wasClicked = false;
    /// <summary>
    /// Played on release, and only when the PlayerPrefs value "SoundAnAus" equals 1.
    /// </summary>
    public AudioClip audioFile;
    /// <summary>
    /// Prefab spawned by exitThis once the panel has slid out, placed at x 10.
    /// </summary>
    public GameObject ChooseKatGO;
    /// <summary>
    /// Category prefabs indexed by the switch in Start, from 0 for Berufe to 21 for Tiere in case
    /// order. The array therefore needs at least 22 entries, and reordering it changes which prefab
    /// each category shows.
    /// </summary>
    public GameObject[] Kategorien;
    /// <summary>
    /// Looked up by object name in Start. It supplies, per category and level, the word arrays and
    /// the completed fractions used for the bars.
    /// </summary>
    private WoerterMngrScript _woerterMngr;

    // Use this for initialization
    void Start () {
        // GameObject.Find needs an exact name match, so the manager object must be called
        // "WorterManager"; if it is absent, GetComponent is called on null and Start stops here.
        _woerterMngr = GameObject.Find("WorterManager").GetComponent<WoerterMngrScript>();
        // Slides the parent panel to x 0, y 0.53 in 0.4 s; the bar tweens below use delays of 0.4
        // s or more, so they start once this arrival is done.
        iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", 0f, "y", 0.53f, "time", 0.4f));
        string AktKat = PlayerPrefs.GetString("AktiveKategorie");
        //Kategoriewerte für erstellte Dateien (Leicht, Mittel, Schwer)
        int spielskatLeicht = 0;
        int spielskatMittel = 0;
        int spielskatSchwer = 0;
        //Kategoriewerte für die gemachten Dateien (Leicht, Mittel, Schwer)
        int spielskatLeichtGesamt = 0;
        int spielskatMittelGesamt = 0;
        int spielskatSchwerGesamt = 0;
        //Prozentwerte
        float spielskatLeichtProz = 0;
        float spielskatMittelProz = 0;
        float spielskatSchwerProz = 0;
        // Each case spawns one Kategorien prefab and fills the six counters from that category's
        // three word arrays. The case strings must match the stored PlayerPrefs value exactly,
        // including letter case, or the default branch runs.
        switch (AktKat){
        case "Berufe":
            // Instantiate without a parent places the copy at the prefab's saved position in world
            // space.
            GameObject BerufGO = Instantiate(Kategorien[0]);
            // Shifts the copy 10 units along x and sets z to 0. Because it has no parent yet,
            // localPosition is world position here; for example, a prefab saved at (-2, 1) lands
            // at (8, 1, 0).
            BerufGO.transform.localPosition = new Vector3(BerufGO.transform.position.x + 10, BerufGO.transform.position.y, 0);
            // SetParent keeps the world position by default, so the copy stays where it was
            // shifted. From then on it moves with the panel's tweens and is destroyed with the
            // panel in destroyThis.
            BerufGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            // The completed count is the array length times the stored completed fraction, rounded
            // to the nearest int: 40 words at 0.25 gives 10. Mathf.RoundToInt sends halves to the
            // even number, so 5 words at 0.5 (2.5) gives 2.
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.berufeLeicht.Length)*(_woerterMngr.geschafftProzentberufeLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.berufeNormal.Length) * (_woerterMngr.geschafftProzentberufeNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.berufeSchwer.Length) * (_woerterMngr.geschafftProzentberufeSchwer));
            spielskatLeichtGesamt = 0;
            // Totals are the plain array lengths and serve as the divisors for the three ratios
            // after the switch.
            spielskatLeichtGesamt = _woerterMngr.berufeLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.berufeNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.berufeSchwer.Length;
            break;
        case "Comics":
            GameObject ComicGO = Instantiate(Kategorien[1]);
            ComicGO.transform.localPosition = new Vector3(ComicGO.transform.position.x + 10, ComicGO.transform.position.y, 0);
            ComicGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.comicsLeicht.Length) * (_woerterMngr.geschafftProzentcomicsLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.comicsNormal.Length) * (_woerterMngr.geschafftProzentcomicsNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.comicsSchwer.Length) * (_woerterMngr.geschafftProzentcomicsSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.comicsLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.comicsNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.comicsSchwer.Length;
            break;
        case "Computer":
            GameObject ComputerGO = Instantiate(Kategorien[2]);
            ComputerGO.transform.localPosition = new Vector3(ComputerGO.transform.position.x + 10, ComputerGO.transform.position.y, 0);
            ComputerGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.computerLeicht.Length) * (_woerterMngr.geschafftProzentcomputerLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.computerNormal.Length) * (_woerterMngr.geschafftProzentcomputerNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.computerSchwer.Length) * (_woerterMngr.geschafftProzentcomputerSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.computerLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.computerNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.computerSchwer.Length;
            break;
        // DStaedte and Staedte are separate categories, each with its own prefab (index 3 and
        // index 19) and its own word arrays.
        case "DStaedte":
            GameObject DStaedteGO = Instantiate(Kategorien[3]);
            DStaedteGO.transform.localPosition = new Vector3(DStaedteGO.transform.position.x + 10, DStaedteGO.transform.position.y, 0);
            DStaedteGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.dstaedteLeicht.Length) * (_woerterMngr.geschafftProzentdstaedteLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.dstaedteNormal.Length) * (_woerterMngr.geschafftProzentdstaedteNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.dstaedteSchwer.Length) * (_woerterMngr.geschafftProzentdstaedteSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.dstaedteLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.dstaedteNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.dstaedteSchwer.Length;
            break;
        case "Film":
            GameObject FilmGO = Instantiate(Kategorien[4]);
            FilmGO.transform.localPosition = new Vector3(FilmGO.transform.position.x + 10, FilmGO.transform.position.y, 0);
            FilmGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.filmLeicht.Length) * (_woerterMngr.geschafftProzentfilmLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.filmNormal.Length) * (_woerterMngr.geschafftProzentfilmNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.filmSchwer.Length) * (_woerterMngr.geschafftProzentfilmSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.filmLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.filmNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.filmSchwer.Length;
            break;
        case "Fussball":
            GameObject FussballGO = Instantiate(Kategorien[5]);
            FussballGO.transform.localPosition = new Vector3(FussballGO.transform.position.x + 10, FussballGO.transform.position.y, 0);
            FussballGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.fussballLeicht.Length) * (_woerterMngr.geschafftProzentfussballLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.fussballNormal.Length) * (_woerterMngr.geschafftProzentfussballNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.fussballSchwer.Length) * (_woerterMngr.geschafftProzentfussballSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.fussballLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.fussballNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.fussballSchwer.Length;
            break;
        case "Geschichte":
            GameObject GeschichteGO = Instantiate(Kategorien[6]);
            GeschichteGO.transform.localPosition = new Vector3(GeschichteGO.transform.position.x + 10, GeschichteGO.transform.position.y, 0);
            GeschichteGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.geschichteLeicht.Length) * (_woerterMngr.geschafftProzentgeschichteLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.geschichteNormal.Length) * (_woerterMngr.geschafftProzentgeschichteNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.geschichteSchwer.Length) * (_woerterMngr.geschafftProzentgeschichteSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.geschichteLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.geschichteNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.geschichteSchwer.Length;
            break;
        case "Koerper":
            GameObject KoerperGO = Instantiate(Kategorien[7]);
            KoerperGO.transform.localPosition = new Vector3(KoerperGO.transform.position.x + 10, KoerperGO.transform.position.y, 0);
            KoerperGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.koerperLeicht.Length) * (_woerterMngr.geschafftProzentkoerperLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.koerperNormal.Length) * (_woerterMngr.geschafftProzentkoerperNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.koerperSchwer.Length) * (_woerterMngr.geschafftProzentkoerperSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.koerperLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.koerperNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.koerperSchwer.Length;
            break;
        case "Laender":
            GameObject LaenderGO = Instantiate(Kategorien[8]);
            LaenderGO.transform.localPosition = new Vector3(LaenderGO.transform.position.x + 10, LaenderGO.transform.position.y, 0);
            LaenderGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.laenderLeicht.Length) * (_woerterMngr.geschafftProzentlaenderLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.laenderNormal.Length) * (_woerterMngr.geschafftProzentlaenderNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.laenderSchwer.Length) * (_woerterMngr.geschafftProzentlaenderSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.laenderLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.laenderNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.laenderSchwer.Length;
            break;
        case "Marken":
            GameObject MarkenGO = Instantiate(Kategorien[9]);
            MarkenGO.transform.localPosition = new Vector3(MarkenGO.transform.position.x + 10, MarkenGO.transform.position.y, 0);
            MarkenGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.markenLeicht.Length) * (_woerterMngr.geschafftProzentmarkenLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.markenNormal.Length) * (_woerterMngr.geschafftProzentmarkenNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.markenSchwer.Length) * (_woerterMngr.geschafftProzentmarkenSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.markenLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.markenNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.markenSchwer.Length;
            break;
        case "Mode":
            GameObject ModeGO = Instantiate(Kategorien[10]);
            ModeGO.transform.localPosition = new Vector3(ModeGO.transform.position.x + 10, ModeGO.transform.position.y, 0);
            ModeGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.modeLeicht.Length) * (_woerterMngr.geschafftProzentmodeLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.modeNormal.Length) * (_woerterMngr.geschafftProzentmodeNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.modeSchwer.Length) * (_woerterMngr.geschafftProzentmodeSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.modeLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.modeNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.modeSchwer.Length;
            break;
        case "Musiker":
            GameObject MusikerGO = Instantiate(Kategorien[11]);
            MusikerGO.transform.localPosition = new Vector3(MusikerGO.transform.position.x + 10, MusikerGO.transform.position.y, 0);
            MusikerGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.musikerLeicht.Length) * (_woerterMngr.geschafftProzentmusikerLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.musikerNormal.Length) * (_woerterMngr.geschafftProzentmusikerNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.musikerSchwer.Length) * (_woerterMngr.geschafftProzentmusikerSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.musikerLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.musikerNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.musikerSchwer.Length;
            break;
        case "Nahrung":
            GameObject NahrungGO = Instantiate(Kategorien[12]);
            NahrungGO.transform.localPosition = new Vector3(NahrungGO.transform.position.x + 10, NahrungGO.transform.position.y, 0);
            NahrungGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.nahrungLeicht.Length) * (_woerterMngr.geschafftProzentnahrungLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.nahrungNormal.Length) * (_woerterMngr.geschafftProzentnahrungNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.nahrungSchwer.Length) * (_woerterMngr.geschafftProzentnahrungSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.nahrungLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.nahrungNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.nahrungSchwer.Length;
            break;
        case "Namen":
            GameObject NamenGO = Instantiate(Kategorien[13]);
            NamenGO.transform.localPosition = new Vector3(NamenGO.transform.position.x + 10, NamenGO.transform.position.y, 0);
            NamenGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.namenLeicht.Length) * (_woerterMngr.geschafftProzentnamenLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.namenNormal.Length) * (_woerterMngr.geschafftProzentnamenNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.namenSchwer.Length) * (_woerterMngr.geschafftProzentnamenSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.namenLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.namenNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.namenSchwer.Length;
            break;
        // The category string is "Naturwissenschaften", but the manager's fields for it use the
        // shorter prefix naturw.
        case "Naturwissenschaften":
            GameObject NaturwissenschaftenGO = Instantiate(Kategorien[14]);
            NaturwissenschaftenGO.transform.localPosition = new Vector3(NaturwissenschaftenGO.transform.position.x + 10, NaturwissenschaftenGO.transform.position.y, 0);
            NaturwissenschaftenGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.naturwLeicht.Length) * (_woerterMngr.geschafftProzentnaturwLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.naturwNormal.Length) * (_woerterMngr.geschafftProzentnaturwNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.naturwSchwer.Length) * (_woerterMngr.geschafftProzentnaturwSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.naturwLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.naturwNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.naturwSchwer.Length;
            break;
        case "Pflanzen":
            GameObject PflanzenGO = Instantiate(Kategorien[15]);
            PflanzenGO.transform.localPosition = new Vector3(PflanzenGO.transform.position.x + 10, PflanzenGO.transform.position.y, 0);
            PflanzenGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.pflanzenLeicht.Length) * (_woerterMngr.geschafftProzentpflanzenLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.pflanzenNormal.Length) * (_woerterMngr.geschafftProzentpflanzenNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.pflanzenSchwer.Length) * (_woerterMngr.geschafftProzentpflanzenSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.pflanzenLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.pflanzenNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.pflanzenSchwer.Length;
            break;
        case "Promis":
            GameObject PromisGO = Instantiate(Kategorien[16]);
            PromisGO.transform.localPosition = new Vector3(PromisGO.transform.position.x + 10, PromisGO.transform.position.y, 0);
            PromisGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.promisLeicht.Length) * (_woerterMngr.geschafftProzentpromisLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.promisNormal.Length) * (_woerterMngr.geschafftProzentpromisNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.promisSchwer.Length) * (_woerterMngr.geschafftProzentpromisSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.promisLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.promisNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.promisSchwer.Length;
            break;
        case "Religion":
            GameObject ReligionGO = Instantiate(Kategorien[17]);
            ReligionGO.transform.localPosition = new Vector3(ReligionGO.transform.position.x + 10, ReligionGO.transform.position.y, 0);
            ReligionGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.religionLeicht.Length) * (_woerterMngr.geschafftProzentreligionLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.religionNormal.Length) * (_woerterMngr.geschafftProzentreligionNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.religionSchwer.Length) * (_woerterMngr.geschafftProzentreligionSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.religionLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.religionNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.religionSchwer.Length;
            break;
        case "Sport":
            GameObject SportGO = Instantiate(Kategorien[18]);
            SportGO.transform.localPosition = new Vector3(SportGO.transform.position.x + 10, SportGO.transform.position.y, 0);
            SportGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.sportLeicht.Length) * (_woerterMngr.geschafftProzentsportLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.sportNormal.Length) * (_woerterMngr.geschafftProzentsportNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.sportSchwer.Length) * (_woerterMngr.geschafftProzentsportSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.sportLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.sportNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.sportSchwer.Length;
            break;
        case "Staedte":
            GameObject StaedteGO = Instantiate(Kategorien[19]);
            StaedteGO.transform.localPosition = new Vector3(StaedteGO.transform.position.x + 10, StaedteGO.transform.position.y, 0);
            StaedteGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.staedteLeicht.Length) * (_woerterMngr.geschafftProzentstaedteLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.staedteNormal.Length) * (_woerterMngr.geschafftProzentstaedteNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.staedteSchwer.Length) * (_woerterMngr.geschafftProzentstaedteSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.staedteLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.staedteNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.staedteSchwer.Length;
            break;
        case "Suessigkeiten":
            GameObject SuessigkeitenGO = Instantiate(Kategorien[20]);
            SuessigkeitenGO.transform.localPosition = new Vector3(SuessigkeitenGO.transform.position.x + 10, SuessigkeitenGO.transform.position.y, 0);
            SuessigkeitenGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.suessigkeitenLeicht.Length) * (_woerterMngr.geschafftProzentsuessigkeitenLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.suessigkeitenNormal.Length) * (_woerterMngr.geschafftProzentsuessigkeitenNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.suessigkeitenSchwer.Length) * (_woerterMngr.geschafftProzentsuessigkeitenSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.suessigkeitenLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.suessigkeitenNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.suessigkeitenSchwer.Length;
            break;
        // Last listed category; index 21 is the highest Kategorien index the switch reads.
        case "Tiere":
            GameObject TiereGO = Instantiate(Kategorien[21]);
            TiereGO.transform.localPosition = new Vector3(TiereGO.transform.position.x + 10, TiereGO.transform.position.y, 0);
            TiereGO.transform.SetParent(transform.parent);
            //Erstellte dateien
            spielskatLeicht = 0;
            spielskatLeicht = Mathf.RoundToInt((_woerterMngr.tiereLeicht.Length) * (_woerterMngr.geschafftProzenttiereLeicht));
            spielskatMittel = 0;
            spielskatMittel = Mathf.RoundToInt((_woerterMngr.tiereNormal.Length) * (_woerterMngr.geschafftProzenttiereNormal));
            spielskatSchwer = 0;
            spielskatSchwer = Mathf.RoundToInt((_woerterMngr.tiereSchwer.Length) * (_woerterMngr.geschafftProzenttiereSchwer));
            spielskatLeichtGesamt = 0;
            spielskatLeichtGesamt = _woerterMngr.tiereLeicht.Length;
            spielskatMittelGesamt = 0;
            spielskatMittelGesamt = _woerterMngr.tiereNormal.Length;
            spielskatSchwerGesamt = 0;
            spielskatSchwerGesamt = _woerterMngr.tiereSchwer.Length;
            break;
        default:
            // Any unmatched value spawns prefab 0 at its saved position without the +10 shift and
            // reads no word arrays, so all six counters keep their initial 0 for the bar code
            // below.
            Instantiate(Kategorien[0]).transform.SetParent(transform.parent);
            break;
        }
        // Ratio of completed to total words, for example 10 / 40 = 0.25. Both casts are needed so
        // the division happens in float; an int division would truncate every partial ratio to 0.
        spielskatLeichtProz = (float)spielskatLeicht / (float)spielskatLeichtGesamt;
        // Caps the ratio at 1 so the bar never grows past full width. The rounded count can exceed
        // the array length only when the stored fraction is above 1.
        if (spielskatLeichtProz > 1){
            spielskatLeichtProz = 1;
        }
        // Resets the bar to full width 0.8 first, so each run animates from full width down to the
        // ratio.
        GameObject.Find("ProzessLeicht").transform.localScale = new Vector3(0.8f, 0.8f, 1);
            // Scales only x to ratio × 0.8 over 0.4 s after a 0.4 s delay: a ratio of 0.25 ends at
            // 0.2, and a ratio of 1 leaves the bar full.
            iTween.ScaleTo(GameObject.Find("ProzessLeicht"), iTween.Hash("easetype", "linear", "x",spielskatLeichtProz * 0.8f, "time", 0.4f, "delay", 0.4f));
        // Format "0" rounds to a whole percent, so a ratio of 0.256 shows "26 %".
        GameObject.Find("LeichtProzessTxt").GetComponent<UnityEngine.UI.Text>().text = (spielskatLeichtProz*100).ToString("0")+" %";

        // Same steps as the easy level, applied to the medium bar and label.
        spielskatMittelProz = (float)spielskatMittel / (float)spielskatMittelGesamt;
        if (spielskatMittelProz > 1){
            spielskatMittelProz = 1;
        }
        GameObject.Find("ProzessMittel").transform.localScale = new Vector3(0.8f, 0.8f, 1);
            // Delay 0.45 s starts this bar 0.05 s after the easy bar, giving a staggered fill.
            iTween.ScaleTo(GameObject.Find("ProzessMittel"), iTween.Hash("easetype", "linear", "x",spielskatMittelProz * 0.8f, "time", 0.4f, "delay", 0.45f));
        GameObject.Find("MittelProzessTxt").GetComponent<UnityEngine.UI.Text>().text = (spielskatMittelProz*100).ToString("0")+" %";

        // Same steps for the hard level.
        spielskatSchwerProz = (float)spielskatSchwer / (float)spielskatSchwerGesamt;
        if (spielskatSchwerProz > 1){
            spielskatSchwerProz = 1;
        }
        GameObject.Find("ProzessSchwer").transform.localScale = new Vector3(0.8f, 0.8f, 1);
            // Delay 0.5 s makes this the last of the three staggered bars.
            iTween.ScaleTo(GameObject.Find("ProzessSchwer"), iTween.Hash("easetype", "linear", "x",spielskatSchwerProz * 0.8f, "time", 0.4f, "delay", 0.5f));
        GameObject.Find("SchwerProzessTxt").GetComponent<UnityEngine.UI.Text>().text = (spielskatSchwerProz*100).ToString("0")+" %";
    }

    /// <summary>
    /// Only arms the click; the actual exit waits for the release in OnMouseUp.
    /// </summary>
    void OnMouseDown(){
        wasClicked = true;
    }

    void OnMouseUp(){
        // Acts only if the press began on this collider and the pointer did not leave in between.
        // The collider is then destroyed, so further presses can no longer start the exit again
        // while the panel animates away.
        if(wasClicked == true){
            //Play Sound
            if (PlayerPrefs.GetInt("SoundAnAus") == 1){
                // PlayClipAtPoint creates its own temporary audio source at this position, so the
                // sound can finish after this object is destroyed.
                AudioSource.PlayClipAtPoint(audioFile, transform.position);
            }
            //Delete Collider
            Destroy(GetComponent<BoxCollider2D>());
            //Exit
            iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "exitThis", "oncompletetarget", gameObject, "oncompleteparams", gameObject));
        }
    }

    /// <summary>
    /// Called by name from the slide-out tween's oncomplete, so the method name must match that
    /// string. It spawns the category chooser at x 10, then tweens the parent to x −9.35, where it
    /// already sits. That tween leaves the panel in place and acts as a 0.4 s wait before
    /// destroyThis runs.
    /// </summary>
    void exitThis(){
        GameObject KatGO = Instantiate(ChooseKatGO);
        // Set right after Instantiate with no parent, so this is the chooser's world position.
        KatGO.transform.localPosition = new Vector3(10, 0, 0);
        iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));
    }

    /// <summary>
    /// Destroying the parent also removes this object and the category prefab that Start parented
    /// under it.
    /// </summary>
    void destroyThis(){
        Destroy(transform.parent.gameObject);
    }

    void OnMouseExit(){
        // Leaving the collider while still pressed cancels the pending click, so a later release
        // does nothing.
        wasClicked = false;
    }
}
