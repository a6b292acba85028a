/*
 * Acts as a back button that leaves the game view for the menu. A press shows the pressed sprite
 * on BackBg, and a release only counts if the pointer never left the button in between; it then
 * plays a sound when enabled, removes the collider and calls loadMenu. loadMenu spawns the menu,
 * slides the grandparent object off to the left, destroys it once that slide ends, and drops the
 * title in from above. Start must first find the manager, picking the multiplayer or single-player
 * one by whether the multiplayer view exists.
 */
using UnityEngine;

public class GameBack : MonoBehaviour
{
    /// <summary>
    /// Set on press and cleared by OnMouseExit, so dragging off the button cancels the click.
    /// </summary>
    private bool wasClicked = false;
    public AudioClip audioFile;
    private SpriteRenderer sprRend;
    public Sprite spDefault;
    public Sprite spPressed;
    public GameObject MenuGO;
    private GameManager gmManager = null;
    private GameManagerMP gmManagerMP = null;

    void Start()
    {
        sprRend = GameObject.Find("BackBg").GetComponent<SpriteRenderer>();

        // check for multiplayer object
        if(GameObject.Find("GameViewMP(Clone)")) {
            gmManagerMP = GameObject.Find("GameManager").GetComponent<GameManagerMP>();
        } else {
            gmManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        }
    }

    void OnMouseDown()
    {
        wasClicked = true;
        sprRend.sprite = spPressed;
    }

    void OnMouseUp()
    {
        if (wasClicked)
        {
            if (PlayerPrefs.GetInt("SoundAnAus") == 1)
            {
                AudioSource.PlayClipAtPoint(audioFile, transform.position);
            }
            // Removing the collider stops further mouse events, so the menu cannot be loaded
            // twice.
            Destroy(GetComponent<BoxCollider2D>());
            iTween.PunchScale(GameObject.Find("BackBg"), iTween.Hash("y", 0.3f, "x", 0.35f, "time", 1.4f));
            sprRend.sprite = spDefault;
            loadMenu();
        }

    }

    void loadMenu() {
        GameObject menuGO = Instantiate(MenuGO);
        menuGO.transform.localPosition = new Vector3(10.0f, -1.06f, 0.0f);

        // After the 0.4 second move, "oncomplete" calls destroyThis on this object, which removes
        // the whole moved hierarchy.
        iTween.MoveTo(transform.parent.parent.gameObject,
            iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));

        // Repeats Start's check, since only the manager found there is set and the other stays
        // null.
        if(GameObject.Find("GameViewMP(Clone)")) {
            GameObject title_gal = gmManagerMP.TitleGalgenmaennchen;
            // The title is lifted 4 units and then tweened to the absolute y 4.05, so where it
            // ends does not depend on where it started.
            title_gal.transform.position = new Vector3(title_gal.transform.position.x, title_gal.transform.position.y + 4.0f, 0.0f);
            title_gal.SetActive(true);
            iTween.MoveTo(title_gal, iTween.Hash("easetype", "easeInOutElastic", "y", 4.05f, "time", 1.1f));
        } else {
            GameObject title_gal = gmManager.TitleGalgenmaennchen;
            title_gal.transform.position = new Vector3(title_gal.transform.position.x, title_gal.transform.position.y + 4.0f, 0.0f);
            title_gal.SetActive(true);
            iTween.MoveTo(title_gal, iTween.Hash("easetype", "easeInOutElastic", "y", 4.05f, "time", 1.1f));
        }
    }

    void destroyThis()
    {
        Destroy(transform.parent.parent.gameObject);
    }

    void OnMouseExit()
    {
        wasClicked = false;
        sprRend.sprite = spDefault;
    }
}
