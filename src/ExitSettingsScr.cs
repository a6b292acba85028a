/*
 * Exit button for the settings panel. A press and release on its collider plays an optional sound,
 * removes the collider and destroys the ad banner unless PlayerPrefs "NoAds" is set. It then
 * slides the parent panel out and, through iTween callbacks, spawns MainMenuGO and destroys the
 * panel.
 */
using UnityEngine;
using Prime31;

public class ExitSettingsScr : MonoBehaviour {

    private bool wasClicked = false;
    public AudioClip audioFile;
    public GameObject MainMenuGO;

	void OnMouseDown(){
        wasClicked = true;
    }

    void OnMouseUp(){
        if(wasClicked == true){
            //Play Sound
            if (PlayerPrefs.GetInt("SoundAnAus") == 1){
                AudioSource.PlayClipAtPoint(audioFile, transform.position);
            }
            //Delete Collider
            Destroy(GetComponent<BoxCollider2D>());
            // An unset "NoAds" key also reads as 0, so the banner is removed in that case too.
            if (PlayerPrefs.GetInt("NoAds") == 0){
                AdMobAndroid.destroyBanner();
            }
            //Exit
            iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "exitThis", "oncompletetarget", gameObject, "oncompleteparams", gameObject));
        }
	}

    void exitThis(){
        GameObject MenuGO = Instantiate(MainMenuGO);
        // Spawned with no parent, so this sets its world position.
        MenuGO.transform.localPosition = new Vector3(10, -1.06f, 0);
        iTween.MoveTo(transform.parent.gameObject, iTween.Hash("easetype", "easeInBack", "x", -9.35f, "time", 0.4f, "oncomplete", "destroyThis", "oncompletetarget", gameObject));
    }

    void destroyThis(){
        // Also removes this button, since it is a child of the panel.
        Destroy(transform.parent.gameObject);
    }

    void OnMouseExit(){
        wasClicked = false;
    }
}
